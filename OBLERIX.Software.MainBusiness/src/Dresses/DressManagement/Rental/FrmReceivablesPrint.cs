/*
 * Adds one payment to a rental order and prints a rental receipt for it. Shown loads the order's
 * customer, amount and deposit from View_DressSaleRentalOrder into the private order table and
 * fills the header boxes. btnSave_Click checks the amount and payment method, adds the payment,
 * then calls Print and closes with OK. Print reads all of the order's payments again and hands
 * them to the fixed-format report as a grid built by PrintGrid, which FrmRentalManagement also
 * uses for its refund receipt.
 */
using System;
using System.Collections;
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
    /// 礼服出租收款：显示出租单的单号和客户，登记一笔收款（tb_ErpPayment）并打印礼服出租收款凭据；保存后返回 DialogResult.OK
    /// </summary>
    public class FrmReceivablesPrint : OBLERIX.Software.UI.Dresses.DressManagement.Rental.FrmReceivablesPrint
    {
        /// <summary>出租单号（收款记在此单号下）</summary>
        public string Dsro_Number = "";
        /// <summary>出租单（客户、应付、押金）</summary>
        private DataTable order;

        public FrmReceivablesPrint()
        {
        }

        protected override void FrmReceivablesPrint_Shown(object sender, EventArgs e)
        {
            try
            {
                txtTsorder_Number.Text = Dsro_Number;
                // This header text is also used as the payment category and receivable project on
                // save, so every payment from this form is stored as a rental payment and never as
                // a deposit.
                txtTsorder_Name.Text = "礼服出租收款";
                order = SQLHelper.Query("select Cus_Name, Cus_Telephone, Dsro_Amount, Dsro_MortgageAmount from View_DressSaleRentalOrder where Dsro_Number = @Number",
                    new System.Data.SqlClient.SqlParameter("@Number", Dsro_Number)).Tables[0];
                // For an unknown order number the customer boxes stay empty and no error is shown.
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
            // A blank amount, text that cannot be parsed, zero and negative amounts are all
            // refused.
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
            // The payee and the creator come from the logged-in user, and the creation time is
            // always the moment of saving.
            model.Pay_ThePayee = SuccessfulLogin.LoginUserModel.User_Name;
            model.Pay_Remark = txtPay_Remark.Text.Trim();
            model.Pay_DividedShop = SuccessfulLogin.GetCompanyInfoID();
            model.Pay_CreateDatetime = DateTime.Now;
            model.Pay_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
            if (new BLL_ErpPayment().Add(model))
            {
                MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                // Print runs after the success message and before the close, and OK tells the
                // caller to rebind its list.
                Print();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>礼服出租收款凭据：此单的收款（押金、租金）与应付、押金</summary>
        private void Print()
        {
            // Deposit-category rows are labelled as deposit and all others as rent; the query
            // takes every payment on the order, not only the one just saved.
            DataTable payments = SQLHelper.Query("select case when p.Pay_Category = '礼服出租押金' then '押金' else '租金' end as type,"
                + " isnull(c.Sc_ClassName, p.Pay_PaymentMethod) as Pay_PaymentMethod, p.Pay_AmountOf, p.Pay_CreateDatetime, p.Pay_ThePayee"
                + " from tb_ErpPayment p left join tb_ErpSystemCategory c on c.Sc_ClassCode = p.Pay_PaymentMethod where p.Pay_OrdNumber = @Number order by p.ID",
                new System.Data.SqlClient.SqlParameter("@Number", Dsro_Number)).Tables[0];
            Hashtable ht = new Hashtable();
            ht["dgvData"] = PrintGrid(payments);
            ht["ordNumber"] = Dsro_Number;
            ht["CustomerName"] = txtTsorder_CustomerName.Text;
            ht["Telephone"] = txtTsorder_Telephone.Text;
            // Both values come from the order row read on show; if no such row was found, indexing
            // Rows[0] throws.
            ht["StrCope"] = order.Rows[0]["Dsro_Amount"];
            ht["StrDetain"] = order.Rows[0]["Dsro_MortgageAmount"];
            new OBLERIX.Software.MainBusiness.ReportPrint.ReportFixedFormat().PrintFixedFormat(EnumPublic.PrintTypeEnum.礼服出租收款, ht);
        }

        /// <summary>固定格式打印要的表格：table 的列与行，行全部选中</summary>
        internal static DataGridViewEx PrintGrid(DataTable table)
        {
            // Turning off the new-row line keeps an empty extra row out of the grid passed to the
            // report.
            DataGridViewEx grid = new DataGridViewEx { AllowUserToAddRows = false };
            foreach (DataColumn column in table.Columns)
            {
                // Each column's name is used as its header too.
                grid.Columns.Add(column.ColumnName, column.ColumnName);
            }
            foreach (DataRow row in table.Rows)
            {
                // ItemArray fills the cells by position, which lines up because the columns were
                // added in the table's column order.
                grid.Rows[grid.Rows.Add(row.ItemArray)].Selected = true;
            }
            return grid;
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
