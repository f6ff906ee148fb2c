using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables;

namespace OBLERIX.Software.MainBusiness.Dresses.DressManagement.Rental
{
    /// <summary>
    /// 礼服出租收款：显示出租单的单号和客户，登记一笔收款（tb_ErpPayment）；保存后返回 DialogResult.OK
    /// </summary>
    public class FrmReceivablesPrint : OBLERIX.Software.UI.Dresses.DressManagement.Rental.FrmReceivablesPrint
    {
        /// <summary>出租单号（收款记在此单号下）</summary>
        public string Dsro_Number = "";

        public FrmReceivablesPrint()
        {
        }

        protected override void FrmReceivablesPrint_Shown(object sender, EventArgs e)
        {
            try
            {
                txtTsorder_Number.Text = Dsro_Number;
                txtTsorder_Name.Text = "礼服出租收款";
                DataTable order = SQLHelper.Query("select Cus_Name, Cus_Telephone from View_DressSaleRentalOrder where Dsro_Number = @Number",
                    new System.Data.SqlClient.SqlParameter("@Number", Dsro_Number)).Tables[0];
                if (order.Rows.Count > 0)
                {
                    txtTsorder_CustomerName.Text = order.Rows[0]["Cus_Name"].ToString().Trim();
                    txtTsorder_Telephone.Text = order.Rows[0]["Cus_Telephone"].ToString().Trim();
                }
                PaymentMethodTree.Bind(cmbPay_PaymentMethod);
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void txtPay_AmountOf_KeyPress(object sender, KeyPressEventArgs e)
        {
            OrderPaymentHelper.AmountKeyPress(txtPay_AmountOf, e);
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            decimal amount;
            if (!decimal.TryParse(txtPay_AmountOf.Text.Trim(), out amount) || amount <= 0)
            {
                MessageBoxCustom.Show("请输入收款金额", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            string method = PaymentMethodTree.SelectedCode(cmbPay_PaymentMethod);
            if (method == "")
            {
                MessageBoxCustom.Show("请选择付款方式", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            Model_ErpPayment model = new Model_ErpPayment();
            model.Pay_OrdNumber = Dsro_Number;
            model.Pay_AmountOf = amount;
            model.Pay_Category = txtTsorder_Name.Text.Trim();
            model.Pay_ReceivableProject = txtTsorder_Name.Text.Trim();
            model.Pay_PaymentMethod = method;
            model.Pay_ThePayee = SuccessfulLogin.LoginUserModel.User_Name;
            model.Pay_Remark = txtPay_Remark.Text.Trim();
            model.Pay_DividedShop = SuccessfulLogin.GetCompanyInfoID();
            model.Pay_CreateDatetime = DateTime.Now;
            model.Pay_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
            if (new BLL_ErpPayment().Add(model))
            {
                MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
