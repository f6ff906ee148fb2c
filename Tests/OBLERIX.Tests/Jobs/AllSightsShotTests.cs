using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.DoorCityProcess;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// 摄影 of an order with two sights: with the first one shot the order is not shot yet; 人员确认's 全部拍完 shoots both.
    /// </summary>
    [Collection("WinForms")]
    public class AllSightsShotTests
    {
        private const string Number = "26030100001";
        private const string Vice = Number + "_001";

        public AllSightsShotTests()
        {
            LogInAsAdmin(new Model_SoftwareInfo { BusinessType = (int)BusinessType.婚纱版 });
            // A wedding order as 婚纱开单 writes it: the order, its sub-order and its two sights.
            SQLHelper.ExecuteSql("insert into tb_ErpOrder (Ord_Number, Ord_Type, Ord_SeriesPrice, Ord_DividedShop, Ord_CreateDatetime) values (@n, '0', 3999, 'SSN001', GETDATE())", new SqlParameter("@n", Number));
            SQLHelper.ExecuteSql("insert into tb_ErpOrderDigital (Ordv_Number, Ordv_ViceNumber, Ordv_DigitalNumber) values (@n, @v, 0)", new SqlParameter("@n", Number), new SqlParameter("@v", Vice));
            foreach (string sight in new[] { "海景外景", "室内棚拍" })
            {
                SQLHelper.ExecuteSql("insert into tb_ErpOrdersPhotography (Ordpg_Number, Ordpg_ViceNumber, OrdPg_Sights) values (@n, @v, @s)",
                    new SqlParameter("@n", Number), new SqlParameter("@v", Vice), new SqlParameter("@s", sight));
            }
        }

        /// <summary>摄影's 导入原片 on the order's row, its 人员确认 answered with admin as photographer and make-up artist and the given choice.</summary>
        private static string Shoot(string choice)
        {
            using (Form stage = new PhotographedFormMain())
            {
                OpenStageRow(stage, Number);
                Driving(() => Click(stage, "btnImportZOOM"), new Dictionary<string, Action<Form>>
                {
                    ["OfficersConfirmSuperSmallForm"] = dialog =>
                    {
                        Find<ComboBoxTreeViewEx>(dialog, "cmbtreevOrdPg_Photographer").TextFindTag(SuccessfulLogin.LoginUserModel.User_Name);
                        Find<ComboBoxTreeViewEx>(dialog, "cmbtreevOrdPg_MakeupArtist").TextFindTag(SuccessfulLogin.LoginUserModel.User_Name);
                        // A choice the dialog lacks leaves its default, 拍摄完成.
                        All(dialog).OfType<RadioButton>().Where(r => r.Text == choice).ToList().ForEach(r => r.PerformClick());
                        Click(dialog, "btnOK");
                    }
                });
                stage.Close();
            }
            // The order's row as 摄影 lists it anew (NewView_DoorCityPhotographed_Wedding, on NewView_OrderBase).
            using (Form stage = new PhotographedFormMain())
            {
                return OpenStageRow(stage, Number).Cells["拍摄状态"].Value.ToString();
            }
        }

        [Fact]
        public void TheOrderIsShotOnlyWhenAllItsSightsAreAndTheThirdChoiceShootsThemAll()
        {
            Assert.NotEqual("OK", Shoot("拍摄完成"));
            Assert.Equal("OK", Shoot("全部拍完"));
            Assert.Equal(new[] { "1", "1" }, SQLHelper.Query("select Ordpg_PhotographyStatus from tb_ErpOrdersPhotography where Ordpg_ViceNumber = @v", new SqlParameter("@v", Vice))
                .Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["Ordpg_PhotographyStatus"].ToString()));
        }

        /// <summary>
        /// With the wedding 拍摄完成 SMS enabled, shooting the order's last sights queues that SMS to the order's customer.
        /// </summary>
        [Fact]
        public void ShootingTheLastSightsQueuesTheShotSmsToTheOrdersCustomer()
        {
            SQLHelper.ExecuteSql("insert into tb_ErpCustomer (Cus_CustomerNumber, Cus_Name, Cus_Telephone, Cus_Sex) values ('KH0001', @n, '13800138000', 0)", new SqlParameter("@n", "张伟"));
            SQLHelper.ExecuteSql("update tb_ErpOrder set Ord_CustomerListID = 'KH0001' where Ord_Number = @n", new SqlParameter("@n", Number));
            SQLHelper.ExecuteSql("insert into tb_ErpSystemConfigure (Sconfig_Code, Sconfig_Type, Sconfig_IsEnabled, Sconfig_Remark) values ('ClientShotting', '0', 1, @r)", new SqlParameter("@r", "xxx先生/女士，您的婚纱照已拍完"));

            Assert.Equal("OK", Shoot("全部拍完"));
            Assert.Equal("张伟先生，您的婚纱照已拍完", SQLHelper.GetSingle("select Smsr_Content from tb_ErpSMSRecord where Smsr_RecipientNumber = '13800138000'")?.ToString());
        }
    }
}
