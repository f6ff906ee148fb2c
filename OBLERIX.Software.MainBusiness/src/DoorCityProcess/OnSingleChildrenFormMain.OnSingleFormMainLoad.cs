/*
 * Fills the children's order form from an existing order through OrderFormLoader, in a fixed
 * order: header, series, member card, sights, the lock check, products, services, customers and
 * styles. The lock check depends on the started flag that FillSights returns. The customer list is
 * a comma-separated list of customer numbers. The first child-type customer goes into the baby
 * fields, and every other customer, including any further children, goes to the relatives grid.
 */
using System.Data;
using System.Windows.Forms;
using OBLERIX.Command;
using OBLERIX.Software.MainBusiness.CommonLogical;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    /// <summary>
    /// 儿童开单入口处理类
    /// </summary>
    public partial class OnSingleChildrenFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSingleChildrenFormMain
    {
        /// <summary>
        /// 载入已有的儿童订单：订单资料、套系、会员卡、景点、商品、服务、宝宝（订单客人中客户类型为儿童的那位）、
        /// 家长与亲友（其余客人，列在亲友表格中，第一位为主联系人）与喜爱风格。
        /// 做法同写真开单；已开始拍摄时（管理员除外）套系、价格、景点、商品与服务不能再改。
        /// </summary>
        private void OnSingleFormMainLoad(string OrdNumber)
        {
            DataRow order = OrderFormLoader.GetOrder(OrdNumber);
            if (order == null)
            {
                // An unknown order number leaves the form as it was.
                return;
            }
            OrderFormLoader.FillHeader(order, txtOrderNumber, txtSinceOrderNo, cmbCustomerSource, txtTaoXiPrice, numIntoBottom, numIntoRegister, txtRemark, txtOrdersPerson);
            OrderFormLoader.FillSeries(order, cmbTaoXiCategory, cmbSeriesName);
            OrderFormLoader.FillMemberCard(order, txtOrd_Mc_Number, txtCardType, txtCardName, btnInputCardNo);
            bool started = OrderFormLoader.FillSights(dgvSightsData, OrdNumber);
            // If any sight has a shooting status other than 0, pricing, series, sights, products
            // and services are locked for every user except the account admin, compared in lower
            // case.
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

            dgvData.Rows.Clear();
            string mainContact = order["Ord_MainContact"].ToString().Trim();
            foreach (string number in order["Ord_CustomerListID"].ToString().Trim().Split(','))
            {
                DataRow customer = OrderFormLoader.GetCustomer(number.Trim());
                if (customer == null)
                {
                    continue;
                }
                // The Tag test keeps only the first child, so it relies on txtCus_Name2.Tag being
                // null when loading begins.
                if (customer["Cus_Type"].ToString().Trim() == "儿童" && txtCus_Name2.Tag == null)
                {
                    txtCus_Name2.Tag = customer["Cus_CustomerNumber"].ToString().Trim();
                    txtCus_Name2.Text = customer["Cus_Name"].ToString().Trim();
                    txtCus_Birthday2.DateValue = Command_Validate.DateTimeToString(customer["Cus_Birthday"], "yyyy-MM-dd");
                    chkCus_Lunar2.Checked = Command_Validate.DateLunar(customer["Cus_BirthdayLunar"]);
                    cmbZodiac.Text = customer["Cus_Zodiac"].ToString().Trim();
                    // A false sex value selects the first radio button, the same value that the
                    // relatives grid shows as 男.
                    if (!System.Convert.ToBoolean(customer["Cus_Sex"]))
                    {
                        rdoCus_Sex2_1.Checked = true;
                    }
                    else
                    {
                        rdoCus_Sex2_2.Checked = true;
                    }
                }
                else
                {
                    // mainContact lets AddRelativeRow pick the relation that each relative has to
                    // the main contact.
                    OrderFormLoader.AddRelativeRow(dgvData, customer, mainContact);
                }
            }
            // Once the order has any customer numbers, the tip button and tip text are hidden and
            // cleared.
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
