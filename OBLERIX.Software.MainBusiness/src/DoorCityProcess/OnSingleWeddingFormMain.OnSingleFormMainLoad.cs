/*
 * Fills the wedding order form from an existing order through OrderFormLoader: header, series,
 * member card and sights, then the lock check, products, services, the two customers and the loved
 * styles. The lock check uses the started flag returned by FillSights, so sights must load before
 * it. Customers come from the comma-separated Ord_CustomerListID, and position decides the slot:
 * the first number fills the fields ending in 1, and the second fills those ending in 2.
 */
using System.Data;
using System.Windows.Forms;
using OBLERIX.Command;
using OBLERIX.Software.MainBusiness.CommonLogical;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    /// <summary>
    /// 婚纱开单入口处理类
    /// </summary>
    public partial class OnSingleWeddingFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSingleWeddingFormMain
    {
        /// <summary>
        /// 载入已有的婚纱订单：订单资料、套系、会员卡、景点、商品、服务、两位客人（先生、女士）与喜爱风格。
        /// 做法同写真开单；已开始拍摄时（管理员除外）套系、价格、景点、商品与服务不能再改。
        /// </summary>
        private void OnSingleFormMainLoad(string OrdNumber)
        {
            DataRow order = OrderFormLoader.GetOrder(OrdNumber);
            if (order == null)
            {
                // An unknown order number leaves the form unchanged.
                return;
            }
            OrderFormLoader.FillHeader(order, txtOrderNumber, txtSinceOrderNo, cmbCustomerSource, txtTaoXiPrice, numIntoBottom, numIntoRegister, txtRemark, txtOrdersPerson);
            OrderFormLoader.FillSeries(order, cmbTaoXiCategory, cmbSeriesName);
            OrderFormLoader.FillMemberCard(order, txtOrd_Mc_Number, txtCardType, txtCardName, btnInputCardNo);
            bool started = OrderFormLoader.FillSights(dgvSightsData, OrdNumber);
            // If any sight has started shooting, every user except the account admin (compared in
            // lower case) loses the controls for series, price, customer source, sights, products,
            // services and order staff. Sights can also no longer be dropped onto the grid.
            if (started && SuccessfulLogin.LoginUserModel.User_Account.ToLower() != "admin")
            {
                PhotographedOK = false;
                foreach (Control control in new Control[] { btnToolbox_T, btnToolbox_H, btnDelete_T, btnDelete_H, btnAllDelete_T, btnAllDelete_H, btnSightsDelete,
                    btnSightsAdd, btnSightsSet, cmbTaoXiCategory, cmbSeriesName, txtTaoXiPrice, numIntoBottom, numIntoRegister, cmbCustomerSource, btnOrdersPersonnelSelection })
                {
                    control.Enabled = false;
                }
                dgvSightsData.AllowDrop = false;
            }
            OrderFormLoader.FillProducts(dgvData_T, OrdNumber);
            OrderFormLoader.FillServices(dgvData_H, OrdNumber);

            string[] customers = order["Ord_CustomerListID"].ToString().Trim().Split(',');
            // Only the first two numbers are read, and any further numbers are ignored.
            for (int i = 0; i < customers.Length && i < 2; i++)
            {
                DataRow customer = OrderFormLoader.GetCustomer(customers[i].Trim());
                if (customer == null)
                {
                    // A missing customer is skipped but keeps its position. If the first number is
                    // not found, the second customer still goes into the second slot and the first
                    // slot stays empty.
                    continue;
                }
                // Only the first customer carries the fixed phone and the wedding day with its
                // lunar flag.
                if (i == 0)
                {
                    txtCus_Name1.Tag = customer["Cus_CustomerNumber"].ToString().Trim();
                    txtCus_Name1.Text = customer["Cus_Name"].ToString().Trim();
                    txtCus_Telephone1.Text = customer["Cus_Telephone"].ToString().Trim();
                    txtCus_Birthday1.DateValue = Command_Validate.DateTimeToString(customer["Cus_Birthday"], "yyyy-MM-dd");
                    chkCus_Lunar1.Checked = Command_Validate.DateLunar(customer["Cus_BirthdayLunar"]);
                    txtCus_QQ1.Text = customer["Cus_QQ"].ToString().Trim();
                    txtMicroSignal1.Text = customer["Cus_MicroSignal"].ToString().Trim();
                    cmbCus_Region1.Text = customer["Cus_Region"].ToString().Trim();
                    txtCus_Address1.Text = customer["Cus_Address"].ToString().Trim();
                    txtCus_WorkUnit1.Text = customer["Cus_WorkUnit"].ToString().Trim();
                    txtCus_FixedPhone.Text = customer["Cus_FixedPhone"].ToString().Trim();
                    txtCus_DayForMarriage.DateValue = Command_Validate.DateTimeToString(customer["Cus_DayForMarriage"], "yyyy-MM-dd");
                    chkCus_DayForMarriage.Checked = Command_Validate.DateLunar(customer["Cus_DayForMarriageLunar"]);
                }
                else
                {
                    txtCus_Name2.Tag = customer["Cus_CustomerNumber"].ToString().Trim();
                    txtCus_Name2.Text = customer["Cus_Name"].ToString().Trim();
                    txtCus_Telephone2.Text = customer["Cus_Telephone"].ToString().Trim();
                    txtCus_Birthday2.DateValue = Command_Validate.DateTimeToString(customer["Cus_Birthday"], "yyyy-MM-dd");
                    chkCus_Lunar2.Checked = Command_Validate.DateLunar(customer["Cus_BirthdayLunar"]);
                    txtCus_QQ2.Text = customer["Cus_QQ"].ToString().Trim();
                    txtMicroSignal2.Text = customer["Cus_MicroSignal"].ToString().Trim();
                    cmbCus_Region2.Text = customer["Cus_Region"].ToString().Trim();
                    txtCus_Address2.Text = customer["Cus_Address"].ToString().Trim();
                    txtCus_WorkUnit2.Text = customer["Cus_WorkUnit"].ToString().Trim();
                }
            }
            // Any customer numbers in the order hide and clear the tip controls, even if none of
            // those customers was found.
            if (order["Ord_CustomerListID"].ToString().Trim() != "")
            {
                btnTips.Visible = false;
                txtTips.Visible = false;
                txtTips.Text = "";
            }
            OrderFormLoader.CheckLovedStyles(order, panelEx5);
        }
    }
}
