using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.ComponentLibrary.MessageBox;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Tests.Database;
using Xunit;
using static OBLERIX.Tests.Jobs.Screen;

namespace OBLERIX.Tests.Jobs
{
    /// <summary>
    /// 婚纱开单 saves each new customer as its own row: a customer given without a telephone is not taken for an
    /// earlier customer who has none either.
    /// </summary>
    [Collection("WinForms")]
    public class OrderCustomersTests
    {
        public OrderCustomersTests()
        {
            LogInAsAdmin();
            SQLHelper.ExecuteSql("insert into tb_ErpSystemCategory (Sc_ClassName, Sc_ClassCode, Sc_ClassParentID, Sc_IsDisable, Sc_IsReadOnly, Sc_IsDelete) select 'HS', 'TXLBHS', ID, 0, 0, 0 from tb_ErpSystemCategory where Sc_ClassCode = 'AAAAAAB'");
            SQLHelper.ExecuteSql("insert into tb_ErpTheScenery (Tsc_Name, Tsc_Rating, Tcs_Category, Tsc_IsDisable) values ('JD', 'BEBBBCADDEBFJDFFC', 1, '0')");
            SQLHelper.ExecuteSql("insert into tb_ErpPackages (Pak_PackagesID, Pak_Name, Pak_PackagesClass, Pak_UnitPrice, Pak_IntoTheArchive, Pak_IntoTheBook, Pak_IsDisable) values ('TX0001', 'TX', 'TXLBHS', 3999, '30', '20', 0)");
            SQLHelper.ExecuteSql("insert into tb_ErpPackagesGiftMerchandise (Pgm_PackagesCode, Pgm_GiveType, Pgm_ProductNumber, Pgm_ProductName, Pgm_Quantity) select 'TX0001', 2, CAST(ID as nvarchar(20)), Tsc_Name, 1 from tb_ErpTheScenery");
        }

        /// <summary>The man with a telephone, the woman without one, as the clerk types them; saved with no deposit.</summary>
        private static string SaveWeddingOrder(string man, string telephone, string woman)
        {
            using (var form = new OBLERIX.Software.MainBusiness.DoorCityProcess.OnSingleWeddingFormMain())
            {
                form.Show();
                ComboBoxTreeViewEx category = Find<ComboBoxTreeViewEx>(form, "cmbTaoXiCategory");
                typeof(ComboBoxTreeViewEx).GetMethod("SelectNode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(category, new object[] { category.TreeView.Nodes[0], TreeViewAction.ByMouse });
                foreach (string name in new[] { "cmbSeriesName", "cmbCustomerSource" })
                {
                    ComboBox box = Find<ComboBox>(form, name);
                    box.SelectedIndex = box.Items.Count - 1;
                }
                Control person = Find<Control>(form, "txtOrdersPerson");
                person.Text = SuccessfulLogin.LoginUserModel.User_Name;
                person.Tag = SuccessfulLogin.LoginUserModel.User_EmployeeID + "|门市";
                Find<Control>(form, "txtCus_Name1").Text = man;
                Find<MaskedTextBox>(form, "txtCus_Telephone1").Text = telephone;
                Find<Control>(form, "txtCus_Name2").Text = woman;
                Find<DateTimePicker>(form, "txtCus_DayForMarriage").Value = new DateTime(2027, 5, 20);
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !(f is FrmLoadHandling));
                    if (dialog != null)
                        Find<Button>(dialog, dialog is FrmMessageBox ? (All(dialog).Any(c => c.Name == "btnYes") ? "btnYes" : "btnOK") : "btnCancel").PerformClick();
                };
                timer.Start();
                Find<Button>(form, "btnOrdersSave").PerformClick();
                timer.Dispose();
                return Find<Control>(form, "txtOrderNumber").Text.Trim();
            }
        }

        /// <summary>Also: the order report's 婚期 is the wedding day the save stores with the main contact.</summary>
        [Fact]
        public void ASecondOrdersCustomerWithoutTelephoneGetsItsOwnRowAndNumber()
        {
            string first = SaveWeddingOrder("张伟", "13800138000", "王芳");
            string second = SaveWeddingOrder("李强", "13800138001", "赵敏");

            Assert.Equal(4, Convert.ToInt32(SQLHelper.GetSingle("select count(distinct Cus_CustomerNumber) from tb_ErpCustomer")));
            Assert.Equal("王芳", SQLHelper.GetSingle("select 女宾姓名 from NewView_OrderReport_Wedding where Ord_Number = @n", new SqlParameter("@n", first)).ToString());
            Assert.Equal("赵敏", SQLHelper.GetSingle("select 女宾姓名 from NewView_OrderReport_Wedding where Ord_Number = @n", new SqlParameter("@n", second)).ToString());
            Assert.Equal(new DateTime(2027, 5, 20), Convert.ToDateTime(SQLHelper.GetSingle("select 婚期 from NewView_OrderReport_Wedding where Ord_Number = @n", new SqlParameter("@n", second))).Date);
        }
    }
}
