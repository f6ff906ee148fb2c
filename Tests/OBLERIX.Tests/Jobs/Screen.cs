using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Tests.Database;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// What the job tests share: a fresh database with admin logged in as frmLogin's success branch does it once the
    /// studio server has accepted the software, and a screen's controls found by name.
    /// </summary>
    internal static class Screen
    {
        public static Model_ErpUser LogInAsAdmin(Model_SoftwareInfo software = null)
        {
            TestDatabase.CreateFresh();
            Model_ErpUser user = new BLL_ErpUser().GetAccountToUserModel("admin");
            SuccessfulLogin.SoftwareInfo = software ?? new Model_SoftwareInfo();
            SuccessfulLogin.LoginUserModel = user;
            BLL_ErpUser.UsersModel = user;
            BLL_ErpUser.LoadCurrentUserPermission(user.User_BelongRoles, user.User_Competence);
            BLL_SystemGlobalSetting.SysTemGlobalSetMoel = new BLL_SystemGlobalSetting().Model;
            BLL_CurrentShopSetting.CurrentShopSet = new BLL_CurrentShopSetting(SuccessfulLogin.GetCompanyInfoID()).Model;
            return user;
        }

        public static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)All(parent).First(c => c.Name == name);
        }
    }
}
