/*
 * Covers both sides of the studio server's software check. Logging in through frmLogin against a
 * local studio server ends in the verification message, and no main panel opens. Next, the static
 * login state that a passed check would set is set by hand. The main panel is then opened, and the
 * test checks that its tool buttons are configured menu items and that one of them opens its form.
 * Both tests start from a fresh database built in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary.MessageBox;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Tests.Database;
using Xunit;

namespace OBLERIX.Tests.Start
{
    /// <summary>
    /// The start: login goes through the studio server's software check; behind the check, the main panel lists the
    /// tools of Config/SystemToolsMenu.config and opens them.
    /// </summary>
    [Collection("WinForms")]
    public class StartTests
    {
        public StartTests()
        {
            // xUnit builds a new instance for each test, so each test gets its own fresh database.
            TestDatabase.CreateFresh();
        }

        /// <summary>
        /// Depth-first, each control before its children, down through every nesting level.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control inner in All(c)) yield return inner;
            }
        }

        [Fact]
        public void LoginAgainstTheStudioServerStandInEndsInTheSoftwareVerificationMessage()
        {
            // Port 0 leaves the choice of port to the server; its actual port is read back from
            // server.Port.
            var settings = new StudioServerStandIn.StudioServerSettings { Port = 0 };
            using (var server = new StudioServerStandIn.StudioServer(settings))
            {
                server.Start();
                BLL_Config config = new BLL_Config();
                Model_Config model = config.GetModelSysConfig();
                model.ServerHostOrIP = "127.0.0.1";
                model.ServerPort = server.Port;
                // Stored in the system config so the login connects to this server.
                config.UpdateSysConfig(model);

                string shown = null;
                // Ticks on the UI thread while the login's modal message box runs its loop; it
                // stops itself, so it handles one box only.
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += delegate
                {
                    FrmMessageBox box = Application.OpenForms.OfType<FrmMessageBox>().FirstOrDefault(f => f.Visible);
                    if (box == null) return;
                    timer.Stop();
                    // Joins the text of the box and all its nested controls, so the message is
                    // found wherever in the box it sits.
                    shown = string.Join("\n", All(box).Select(c => c.Text));
                    // Clicking the first button closes the box and lets the login button's
                    // PerformClick return.
                    All(box).OfType<Button>().First().PerformClick();
                };

                using (var login = new OBLERIX.Software.PhotoStudio.frmLogin())
                {
                    login.Show();
                    All(login).First(c => c.Name == "stxtUserName").Text = "admin";
                    All(login).First(c => c.Name == "stxtPwd").Text = "123456";
                    timer.Start();
                    ((Button)All(login).First(c => c.Name == "sBtnLogin")).PerformClick();
                    timer.Dispose();
                }

                Assert.Contains("获取软件验证失败", shown);
                // A failed check must not leave a main panel open.
                Assert.Empty(Application.OpenForms.OfType<OBLERIX.Software.PhotoStudio.frmMainDropzone>());
            }
        }

        [Fact]
        public void BehindTheCheckTheMainPanelListsAndOpensTheTools()
        {
            // What frmLogin.ConnectServer does once the studio server has accepted the software.
            Model_ErpUser user = new BLL_ErpUser().GetAccountToUserModel("admin");
            // The stored password is the MD5 of the plain text.
            Assert.Equal(Command_MD5.md5("123456"), user.User_Password);
            SuccessfulLogin.SoftwareInfo = new Model_SoftwareInfo();
            SuccessfulLogin.LoginUserModel = user;
            BLL_ErpUser.UsersModel = user;
            // Permissions load from the user's roles and competence; the shop setting then uses
            // the company ID that SuccessfulLogin gives.
            BLL_ErpUser.LoadCurrentUserPermission(user.User_BelongRoles, user.User_Competence);
            BLL_SystemGlobalSetting.SysTemGlobalSetMoel = new BLL_SystemGlobalSetting().Model;
            BLL_CurrentShopSetting.CurrentShopSet = new BLL_CurrentShopSetting(SuccessfulLogin.GetCompanyInfoID()).Model;

            using (var main = new OBLERIX.Software.PhotoStudio.frmMainDropzone())
            {
                main.Show();
                // Tool buttons are told apart from other buttons by a menu item in their Tag.
                List<Button> tools = All(main).OfType<Button>().Where(b => b.Tag is Model_SystemToolsMenu.Item).ToList();
                List<Model_SystemToolsMenu.Item> configured = OBLERIX.ComponentLibrary.ChatListControl.ToolsChatListControl.ToolsGroupItems
                    .SelectMany(g => g.Items).ToList();
                Assert.True(tools.Count > 10);
                // Every tool button's item must be one of the configured group items.
                Assert.All(tools, b => Assert.Contains((Model_SystemToolsMenu.Item)b.Tag, configured));

                Button bulletin = tools.First(b => ((Model_SystemToolsMenu.Item)b.Tag).ClassFullName.StartsWith("OBLERIX.Software.MainBusiness.BulletinBoard.FrmBulletinBoard"));
                Model_SystemToolsMenu.ToolsGroup group = OBLERIX.ComponentLibrary.ChatListControl.ToolsChatListControl.ToolsGroupItems
                    .First(g => g.Items.Contains((Model_SystemToolsMenu.Item)bulletin.Tag));
                // A tool in a collapsed group sits in a hidden parent; clicking the button named
                // after the group's KeyName shows it first.
                if (!bulletin.Parent.Visible)
                {
                    ((Button)All(main).First(c => c.Name == group.KeyName)).PerformClick();
                }
                bulletin.PerformClick();
                // Single requires exactly one bulletin board form to be open after the click.
                Form opened = Application.OpenForms.Cast<Form>().Single(f => f.GetType().FullName == "OBLERIX.Software.MainBusiness.BulletinBoard.FrmBulletinBoard");
                opened.Close();
            }
        }
    }
}
