/*
 * Exercises staff records, roles and rights end to end: adding employees through the employee
 * screen and the BLL, building roles with rights, and checking what the main panel, a calls screen
 * and API tokens allow a user. The constructor logs in as admin before each test. AddEmployee
 * writes a user with the MD5 of "123" and no roles; later steps give roles by setting
 * User_BelongRoles to role marks, each followed by a comma. Rights are built in memory on a
 * DAL_UserRights model and stored as a role's Rp_PermissionValue. LoadRolePermissionList is called
 * after roles are added and before any user logs in. ToolsShown reads the tool buttons' tags to
 * learn which tools a panel offers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.CustomAttributes;
using OBLERIX.DAL;
using OBLERIX.Model;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// Staff, roles and rights behind the studio server's software check: the employees screen adds staff, the
    /// rights manager (from the main panel's system menu) makes a role with rights and puts an employee in it, and
    /// the main panel shows a user only the tools of their rights.
    /// </summary>
    [Collection("WinForms")]
    public class StaffAndRightsTests
    {
        /// <summary>
        /// xUnit creates one instance per test method, so this login runs before every test.
        /// </summary>
        public StaffAndRightsTests()
        {
            LogInAsAdmin();
        }

        /// <summary>
        /// Returns the employee ID, "YG" plus the account, which the rights manager's user list
        /// uses in its item keys; a failed Add fails the test here.
        /// </summary>
        private static string AddEmployee(string account, string sex)
        {
            var user = new Model_ErpUser
            {
                User_Account = account, User_Name = account, User_Password = Command_MD5.md5("123"), User_EmployeeID = "YG" + account,
                User_BelongRoles = "", User_Competence = "", User_Sex = sex, User_Status = "在职", User_DividedShop = "SSN001"
            };
            Assert.True(new BLL_ErpUser().Add(user));
            return user.User_EmployeeID;
        }

        private static List<string> ToolsShown(Form panel)
        {
            // Only buttons whose Tag is a Model_SystemToolsMenu.Item count, listed in the order
            // All yields them.
            return All(panel).OfType<Button>().Where(b => b.Tag is Model_SystemToolsMenu.Item).Select(b => ((Model_SystemToolsMenu.Item)b.Tag).KeyName).ToList();
        }

        [Fact]
        public void TheEmployeesScreenRefusesAnEmptyAccountAndStoresAnEmployeeWithMd5PasswordAndDepartmentId()
        {
            var shown = new List<string>();
            using (var screen = new OBLERIX.Software.MainBusiness.InitialSet.FrmEmployeesSet())
            using (Timer timer = Answering<Form>(shown, f => { }))
            {
                timer.Start();
                screen.Show();
                Find<Control>(screen, "txtUser_Password").Text = "123";
                Find<Control>(screen, "txtUser_Name").Text = "张小明";
                // SelectedIndex 1 picks the second item; the checks below expect the department
                // chosen here to be 管理部.
                Find<ComboBox>(screen, "cmbUser_Sex").SelectedIndex = 1;
                Find<ComboBox>(screen, "cmbUser_Department").SelectedIndex = 1;
                Find<Control>(screen, "txtUser_Telephone").Text = "13800001111";
                // A save with no account must be refused, leaving the one user already present as
                // the only user.
                Click(screen, "btnSave");
                Assert.Contains(shown, s => s.Contains("用户账号不能为空"));
                Assert.Single(new BLL_ErpUser().GetModelList(""));

                Find<Control>(screen, "txtUser_Account").Text = "zhang";
                Click(screen, "btnSave");
                Assert.Contains(shown, s => s.Contains("保存成功"));
                Model_ErpUser stored = new BLL_ErpUser().GetModelList("User_Account='zhang'").Single();
                Assert.Equal(Command_MD5.md5("123"), stored.User_Password);
                // User_Department holds the department's ID, not its name; the grid shows the name
                // through Dt_Name.
                Assert.Equal(new BLL_ErpDepartment().GetList("Dt_Name='管理部'").Tables[0].Rows[0]["ID"].ToString(), stored.User_Department);
                // The employee screen gives the new user no role.
                Assert.Equal("", stored.User_BelongRoles);
                DataGridView grid = Find<DataGridView>(screen, "dgvUser");
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["User_Account"].Value == "zhang" && (string)r.Cells["Dt_Name"].Value == "管理部");
                screen.Close();
            }
        }

        [Fact]
        public void TheRightsManagerFromTheSystemMenuMakesARoleWithRightsAndPutsAnEmployeeInIt()
        {
            string zhang = AddEmployee("zhang", "男");
            var shown = new List<string>();
            using (var panel = new OBLERIX.Software.PhotoStudio.frmMainDropzone())
            using (Timer timer = Answering<OBLERIX.Software.PhotoStudio.frmAddRoleUser>(shown, add =>
            {
                // Items are keyed "lvItem" plus the employee ID, so this picks zhang when the
                // add-user dialog opens.
                Find<ListView>(add, "listViewUserList").Items["lvItem" + zhang].Selected = true;
                Click(add, "btnOK");
            }))
            {
                timer.Start();
                panel.Show();
                MenuStrip menu = Find<MenuStrip>(panel, "msSystemMenu");
                // The item is found by name among every top menu's drop-down items, so its place
                // in the menu does not matter.
                menu.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripItem>()).First(i => i.Name == "SRightsManager").PerformClick();
                // Single() fails if no rights manager, or more than one, is open.
                var manager = Application.OpenForms.OfType<OBLERIX.Software.PhotoStudio.frmRightsManager>().Single();

                Find<Control>(manager, "txtRoleName").Text = "摄影师";
                // Order matters: add the role, check its right and save, then add the user, whose
                // dialog the handler above answers.
                Click(manager, "btnAddRole");
                TreeView tree = Find<TreeView>(manager, "treeViewRights");
                tree.Nodes["G103344"].Nodes["G103344OnSingleWedding"].Checked = true;
                Click(manager, "btnSaveRights");
                Click(manager, "btnAddRoleUser");

                Model_ErpRolePermission role = new BLL_ErpRolePermission().GetModelList("Rp_RoleName='摄影师'").Single();
                // Decodes the stored permission value back into a rights model so the checked key
                // can be read.
                Model_UserRights rights = new DAL_UserRights(role.Rp_PermissionValue).Model;
                Assert.Equal(1, rights.SystemInterface.GetRightsValue("G103344").GetPrivilegeKey("G103344OnSingleWedding").KeyValue);
                // The role mark followed by a comma, the same format the later tests write by
                // hand.
                Assert.Equal(role.Rp_RoleMark + ",", new BLL_ErpUser().GetAccountToUserModel("zhang").User_BelongRoles);
                // The list shows the account with the name in brackets; both are "zhang" here.
                Assert.Equal(new[] { "zhang[zhang]" }, Find<ListView>(manager, "listViewUsers").Items.Cast<ListViewItem>().Select(i => i.Text));
                manager.Close();
            }
        }

        [Fact]
        public void TheMainPanelShowsAUserOnlyTheToolsOfTheirRightsAndTheAdministratorAll()
        {
            // An empty permission string gives an empty rights model for the keys below to fill.
            var rightsDal = new DAL_UserRights("");
            var wedding = new RightsValue();
            // Key text is name, colon, value; a key at 0, such as GDoorCityProcessRepairPiece,
            // must not appear on zhang's panel.
            wedding.Add(new PrivilegeKey("G103344OnSingleWedding:1"));
            rightsDal.Model.SystemInterface.Add(wedding, "G103344");
            var process = new RightsValue();
            process.Add(new PrivilegeKey("GDoorCityProcessPhotographed:1"));
            process.Add(new PrivilegeKey("GDoorCityProcessRepairPiece:0"));
            rightsDal.Model.SystemInterface.Add(process, "GDoorCityProcess");
            new BLL_ErpRolePermission().Add(new Model_ErpRolePermission { Rp_RoleMark = "RolePhoto", Rp_RoleName = "摄影师", Rp_PermissionValue = rightsDal.GetPermissionValue(rightsDal.Model) });
            // Reloads the role list so the new role is known when zhang logs in.
            BLL_ErpUser.LoadRolePermissionList();
            AddEmployee("zhang", "男");
            Model_ErpUser zhang = new BLL_ErpUser().GetModelList("User_Account='zhang'").Single();
            zhang.User_BelongRoles = "RolePhoto,";
            new BLL_ErpUser().Update(zhang);

            using (var panel = new OBLERIX.Software.PhotoStudio.frmMainDropzone())
            {
                // The admin panel's tools must include every tool of the GDoorCityProcess group.
                var doorCity = OBLERIX.ComponentLibrary.ChatListControl.ToolsChatListControl.ToolsGroupItems.Single(g => g.KeyName == "GDoorCityProcess").Items.Select(i => i.KeyName);
                Assert.Superset(new HashSet<string>(doorCity), new HashSet<string>(ToolsShown(panel)));
            }
            LogIn("zhang");
            using (var panel = new OBLERIX.Software.PhotoStudio.frmMainDropzone())
            {
                // zhang sees exactly the two keys set to 1, in this order.
                Assert.Equal(new[] { "G103344OnSingleWedding", "GDoorCityProcessPhotographed" }, ToolsShown(panel));
            }
        }

        [Fact]
        public void AUserInTwoRolesAlsoGetsTheRightsThatOnlyTheSecondRoleGives()
        {
            var photo = new DAL_UserRights("");
            var wedding = new RightsValue();
            wedding.Add(new PrivilegeKey("G103344OnSingleWedding:1"));
            photo.Model.SystemInterface.Add(wedding, "G103344");
            var calls = new DAL_UserRights("");
            calls.Model.CustomerCallsCompetence.Add(new PrivilegeKey("DeleteView:1"));
            new BLL_ErpRolePermission().Add(new Model_ErpRolePermission { Rp_RoleMark = "RolePhoto", Rp_RoleName = "摄影师", Rp_PermissionValue = photo.GetPermissionValue(photo.Model) });
            new BLL_ErpRolePermission().Add(new Model_ErpRolePermission { Rp_RoleMark = "RoleCalls", Rp_RoleName = "客服", Rp_PermissionValue = calls.GetPermissionValue(calls.Model) });
            BLL_ErpUser.LoadRolePermissionList();
            AddEmployee("zhang", "男");
            Model_ErpUser zhang = new BLL_ErpUser().GetModelList("User_Account='zhang'").Single();
            // Two marks, each ended by a comma; the delete right comes only from RoleCalls, the
            // second role.
            zhang.User_BelongRoles = "RolePhoto,RoleCalls,";
            new BLL_ErpUser().Update(zhang);

            LogIn("zhang");
            using (var screen = new OBLERIX.Software.MainBusiness.CallerWizard.FrmCustomerCalls())
            {
                screen.Show();
                Application.DoEvents();
                // The delete button is enabled only if the second role's right was merged into
                // zhang's rights.
                Assert.True(Find<Control>(screen, "btndelete").Enabled);
            }
        }

        [Fact]
        public void AnApiLoginKeepsNoClearPasswordInItsCookieFileAndItsTokenPassesOnlyTheRightsTheUserHas()
        {
            var calls = new DAL_UserRights("");
            calls.Model.CustomerCallsCompetence.Add(new PrivilegeKey("DeleteView:1"));
            new BLL_ErpRolePermission().Add(new Model_ErpRolePermission { Rp_RoleMark = "RoleCalls", Rp_RoleName = "客服", Rp_PermissionValue = calls.GetPermissionValue(calls.Model) });
            BLL_ErpUser.LoadRolePermissionList();
            string zhang = AddEmployee("zhang", "男");
            // Gives zhang the RoleCalls role in the user-rights table for shop SSN001.
            new BLL_UserRightsTable().Add(new Model_UserRightsTable { Urt_SID = "SSN001", Urt_UID = zhang, Urt_BelongRoles = "RoleCalls,", Urt_Competence = "", Urt_IsLogIn = 1 });
            // A fresh enterprise name keeps this run's cookie folder and token data apart from any
            // other.
            string enterprise = "E" + Guid.NewGuid().ToString("N");
            BLL_CommunicationToken tokens = BLL_CommunicationToken.GetSington();
            tokens.CreateEnterpriseData(enterprise);

            // The cast to Result<string> fails the test if the login returns another result type.
            string token = ((Result<string>)new BLL_ErpUser().LoginIn("zhang", "123", "SSN001", 0, enterprise)).Data;
            string cookieFolder = AppDomain.CurrentDomain.BaseDirectory + "/LocalCookie/" + enterprise;
            string cookie = File.ReadAllText(cookieFolder + "/cookie.txt");
            Assert.Contains(token, cookie);
            // The token must appear in the cookie file and the password must not appear as the
            // quoted string "123".
            Assert.DoesNotContain("\"123\"", cookie);

            // Allowed only for the exact group and key granted; the same key in another group, or
            // another key in the same group, both fail.
            Result allowed = tokens.GetUserTokenData(token, "CustomerCallsCompetence", "DeleteView", enterprise);
            Assert.True(allowed.Status);
            Assert.Equal(1, allowed.StatusCode);
            Assert.False(tokens.GetUserTokenData(token, "CustomerCallsCompetence", "Add", enterprise).Status);
            Assert.False(tokens.GetUserTokenData(token, "StockCompetence", "DeleteView", enterprise).Status);
            string adminToken = ((Result<string>)new BLL_ErpUser().LoginIn("admin", "123456", "SSN001", 0, enterprise)).Data;
            // admin passes the stock check that zhang fails.
            Assert.True(tokens.GetUserTokenData(adminToken, "StockCompetence", "DeleteView", enterprise).Status);
            // Removes this run's cookie folder.
            Directory.Delete(cookieFolder, true);
        }

        [Fact]
        public void RightsLabelsSortBySortNumber()
        {
            var labels = new List<ControlPropertyAttribute>();
            foreach (int sortID in new[] { 3, 1, 2, 1, 5, 4, 2 })
                labels.Add(new ControlPropertyAttribute("L" + sortID, PropertyCategory.Function, sortID));
            // Sort uses the attribute's CompareTo; equal SortIDs compare as 0, so the order among
            // ties is not fixed.
            labels.Sort();
            Assert.Equal(new[] { 1, 1, 2, 2, 3, 4, 5 }, labels.Select(l => l.SortID));
            // The first two both have SortID 1.
            Assert.Equal(0, labels[0].CompareTo(labels[1]));
        }
    }
}
