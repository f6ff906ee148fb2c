/*
 * Drives the rights manager form through one role's whole life and checks the stored role list of
 * shop SSN001 after each step. The steps are: create the role "店长", add the admin as its user,
 * then remove them again. Buttons that open modal dialogs block in PerformClick until the dialog
 * closes. A WinForms timer, started before the form is shown, answers those dialogs: it selects
 * and confirms the admin in the user-picking dialog and closes any message box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary.MessageBox;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.PhotoStudio;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// Behind the login's software check: the rights manager's 添加用户 and 移除用户 keep the shop's rights table
    /// (tb_UserRightsTable, which the per-shop rights and the payment authorisation read) in step with the user's roles.
    /// </summary>
    [Collection("WinForms")]
    public class ShopRightsTableTests
    {
        private static string ShopRoles()
        {
            // The whole value is compared as one string, so the order of its entries and their
            // trailing commas matter.
            return SQLHelper.Query("select Urt_BelongRoles from tb_UserRightsTable where Urt_SID = 'SSN001'").Tables[0].Rows[0][0].ToString();
        }

        [Fact]
        public void PuttingAUserInARoleAndTakingThemOutUpdatesTheShopsRightsTable()
        {
            Model_ErpUser admin = LogInAsAdmin();
            using (var manager = new frmRightsManager())
            using (Timer timer = new Timer { Interval = 50 })
            {
                // Ticks run on the UI thread inside the open dialog's message loop, so they can
                // act on a dialog while PerformClick has not yet returned.
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal);
                    if (dialog is frmAddRoleUser)
                    {
                        // This dialog keys its items as "lvItem" plus the employee ID, while the
                        // manager's own user list (below) keys them by the bare ID.
                        Find<ListView>(dialog, "listViewUserList").Items["lvItem" + admin.User_EmployeeID].Selected = true;
                        Find<Button>(dialog, "btnOK").PerformClick();
                    }
                    else if (dialog is FrmMessageBox) dialog.Close();
                };
                timer.Start();
                manager.Show();
                Find<Control>(manager, "txtRoleName").Text = "店长";
                Find<Button>(manager, "btnAddRole").PerformClick();
                // The rights table stores the role's mark rather than its name, so the mark is
                // looked up after creation; Single throws if more than one role has that name.
                string role = new BLL_ErpRolePermission().GetModelList("Rp_RoleName='店长'").Single().Rp_RoleMark;
                Find<Button>(manager, "btnAddRoleUser").PerformClick();
                // Adding the user appends the new mark and a comma to "administrators,"; removing
                // them must give back exactly the string it started from.
                Assert.Equal("administrators," + role + ",", ShopRoles());

                Find<ListView>(manager, "listViewUsers").Items[admin.User_EmployeeID].Selected = true;
                Find<Button>(manager, "btnRemoveRoleUser").PerformClick();
                Assert.Equal("administrators,", ShopRoles());
                manager.Close();
            }
        }
    }
}
