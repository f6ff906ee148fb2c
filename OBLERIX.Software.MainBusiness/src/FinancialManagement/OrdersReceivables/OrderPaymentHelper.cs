/*
 * Shared routines used by the order payment forms: filling the order header, listing an order's
 * payment records in a grid, filtering amount keys, adding a payment record, deleting the selected
 * one and printing the selected rows. The forms call LoadOrder and BindPayments when shown,
 * SavePayment or DeletePayment from their buttons, and then BindPayments again to refresh. Each
 * failure path shows its own message box and returns false or nothing, so callers act only on a
 * true result. PaymentMethodTree uses PaymentMethodClassCode too, so both pickers list the same
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;

namespace OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables
{
    /// <summary>
    /// 订单收款窗体（前期收款、后期收款，婚纱、儿童、写真、服务各一）共用的做法：
    /// 显示订单应收、已收、欠款与客人，列出此订单该类别的收款记录，登记与删除收款。
    /// </summary>
    public static class OrderPaymentHelper
    {
        /// <summary>付款方式分类的编号（系统分类表中付款方式的上级）</summary>
        public const string PaymentMethodClassCode = "BEBACCAFCCEAGAIHH";

        /// <summary>前期收款记作的收款类别</summary>
        public const string PreCategory = "预约补款";

        /// <summary>后期收款记作的收款类别</summary>
        public const string LateCategory = "后期收款";

        /// <summary>填写订单号、应收、已收、欠款、客人姓名、收款人与收款时间，并填付款方式</summary>
        public static void LoadOrder(string ordNumber, decimal cope, decimal paid, decimal arrears, Control txtOrd_Number, Control txtCope, Control txtPaid,
            Control txtArrears, Control txtOrd_CustomerName1, Control txtPay_ThePayee, Control txtPay_CreateDatetime, Control txtPay_Category, string category,
            ComboBox cmbPay_PaymentMethod)
        {
            txtOrd_Number.Text = ordNumber;
            txtCope.Text = cope.ToString("0.00");
            txtPaid.Text = paid.ToString("0.00");
            txtArrears.Text = arrears.ToString("0.00");
            txtOrd_CustomerName1.Text = GetCustomerNames(ordNumber);
            // With no logged-in user the payee box is left empty instead of throwing.
            txtPay_ThePayee.Text = SuccessfulLogin.LoginUserModel == null ? "" : SuccessfulLogin.LoginUserModel.User_Name;
            // Shown as text; SavePayment parses it back and uses DateTime.Now if the user has
            // edited it into something unparseable.
            txtPay_CreateDatetime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            txtPay_Category.Text = category;
            BindPaymentMethod(cmbPay_PaymentMethod);
        }

        /// <summary>订单客人的姓名（订单客人编号列表中的客人，用逗号连接）</summary>
        public static string GetCustomerNames(string ordNumber)
        {
            // Ord_CustomerListID holds comma-separated customer numbers, each looked up with its
            // own query; numbers with no customer are skipped. Example: "C1, C2,,C9" gives C1, C2
            // and C9 (empty entries dropped, spaces trimmed), and if C9 is unknown the result is
            // the two names joined by a comma.
            object customers = SQLHelper.GetSingle("select Ord_CustomerListID from tb_ErpOrder where Ord_Number = @Ord_Number", new SqlParameter("@Ord_Number", ordNumber));
            // A missing order row and a null list both give an empty name.
            if (customers == null || customers == DBNull.Value)
            {
                return "";
            }
            List<string> names = new List<string>();
            foreach (string number in customers.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                object name = SQLHelper.GetSingle("select Cus_Name from tb_ErpCustomer where Cus_CustomerNumber = @Cus_CustomerNumber", new SqlParameter("@Cus_CustomerNumber", number.Trim()));
                if (name != null && name != DBNull.Value)
                {
                    names.Add(name.ToString().Trim());
                }
            }
            return string.Join(",", names);
        }

        /// <summary>付款方式：系统分类中付款方式下的分类，值为分类编号</summary>
        public static void BindPaymentMethod(ComboBox cmbPay_PaymentMethod)
        {
            // Children of the category whose code is PaymentMethodClassCode, newest first. The
            // combo's value is the class code, which is what SavePayment stores in
            // Pay_PaymentMethod.
            DataTable methods = SQLHelper.Query("select c.Sc_ClassCode, c.Sc_ClassName from tb_ErpSystemCategory c inner join tb_ErpSystemCategory p on c.Sc_ClassParentID = p.ID"
                + " where p.Sc_ClassCode = @Code order by c.ID desc", new SqlParameter("@Code", PaymentMethodClassCode)).Tables[0];
            cmbPay_PaymentMethod.DataSource = methods;
            cmbPay_PaymentMethod.ValueMember = "Sc_ClassCode";
            cmbPay_PaymentMethod.DisplayMember = "Sc_ClassName";
        }

        /// <summary>把订单该类别的收款记录列进表格（列名同收款表字段，付款方式显示为分类名称，接单人与收款人显示为员工姓名）；前期收款列出全款、预约收款与预约补款</summary>
        public static void BindPayments(DataGridView dgv, string ordNumber, string category)
        {
            // Payee and order-taker IDs are turned into names by a database function, and the
            // method code into its class name; a code with no matching class is shown raw. For the
            // pre-payment category the filter also takes 全款 and 预约收款 rows, while other categories
            // match exactly.
            DataTable payments = SQLHelper.Query("select p.ID, p.Pay_AmountOf, p.Pay_CreateDatetime, dbo.fn_CheckUserIDGetUserName(p.Pay_OpenSingle) as Pay_OpenSingle, dbo.fn_CheckUserIDGetUserName(p.Pay_ThePayee) as Pay_ThePayee, isnull(c.Sc_ClassName, p.Pay_PaymentMethod) as Pay_PaymentMethod,"
                + " p.Pay_Category, p.Pay_ReceivableProject, p.Pay_TwoPinsCategory, p.Pay_Remark from tb_ErpPayment p left join tb_ErpSystemCategory c on c.Sc_ClassCode = p.Pay_PaymentMethod"
                + " where p.Pay_OrdNumber = @Pay_OrdNumber and (p.Pay_Category = @Pay_Category or (@Pay_Category = '预约补款' and p.Pay_Category in ('全款','预约收款'))) order by p.ID",
                new SqlParameter("@Pay_OrdNumber", ordNumber), new SqlParameter("@Pay_Category", category)).Tables[0];
            // Rows are added by hand instead of bound, so only grid columns whose Name equals a
            // query column get a value; others stay empty. DeletePayment needs a column named ID,
            // and the forms read Pay_AmountOf.
            dgv.AutoGenerateColumns = false;
            dgv.Rows.Clear();
            foreach (DataRow row in payments.Rows)
            {
                int index = dgv.Rows.Add();
                foreach (DataGridViewColumn column in dgv.Columns)
                {
                    if (payments.Columns.Contains(column.Name))
                    {
                        dgv.Rows[index].Cells[column.Index].Value = row[column.Name];
                    }
                }
            }
        }

        /// <summary>只允许输入金额（数字、一个小数点、退格）</summary>
        public static void AmountKeyPress(Control textBox, KeyPressEventArgs e)
        {
            // Digits, backspace and one decimal point pass; every other key, including a minus
            // sign, is swallowed. A second '.' is refused while the text already contains one.
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back || (e.KeyChar == '.' && !textBox.Text.Contains(".")));
        }

        /// <summary>
        /// 登记一笔收款；金额须大于 0 且选了付款方式。成功返回 true（失败时已提示）。
        /// </summary>
        public static bool SavePayment(string ordNumber, Control txtPay_AmountOf, ComboBox cmbPay_PaymentMethod, string category, Control txtPay_Remark,
            Control txtPay_CreateDatetime, Control txtPay_ThePayee, string openSingle, string receivableProject, string twoPinsCategory)
        {
            decimal amount;
            // Zero, negative or unparseable amounts such as "0" or "." are refused.
            if (!decimal.TryParse(txtPay_AmountOf.Text.Trim(), out amount) || amount <= 0)
            {
                MessageBoxCustom.Show("请输入收款金额", "提示消息!", MessageBoxButtons.OK);
                return false;
            }
            // SelectedValue is the class code bound by BindPaymentMethod; an empty method list
            // leaves it null.
            if (cmbPay_PaymentMethod.SelectedValue == null || cmbPay_PaymentMethod.SelectedValue.ToString().Trim() == "")
            {
                MessageBoxCustom.Show("请选择付款方式", "提示消息!", MessageBoxButtons.OK);
                return false;
            }
            DateTime createTime;
            if (!DateTime.TryParse(txtPay_CreateDatetime.Text.Trim(), out createTime))
            {
                createTime = DateTime.Now;
            }
            Model_ErpPayment model = new Model_ErpPayment();
            model.Pay_OrdNumber = ordNumber;
            model.Pay_AmountOf = amount;
            model.Pay_PaymentMethod = cmbPay_PaymentMethod.SelectedValue.ToString().Trim();
            model.Pay_Category = category;
            model.Pay_Remark = txtPay_Remark.Text.Trim();
            model.Pay_ThePayee = txtPay_ThePayee.Text.Trim();
            model.Pay_OpenSingle = openSingle;
            model.Pay_ReceivableProject = receivableProject;
            model.Pay_TwoPinsCategory = twoPinsCategory;
            // The shop comes from the logged-in company. Pay_CreateName gets the employee ID,
            // while Pay_ThePayee keeps the name shown in the payee box.
            model.Pay_DividedShop = SuccessfulLogin.GetCompanyInfoID();
            model.Pay_CreateDatetime = createTime;
            model.Pay_CreateName = SuccessfulLogin.LoginUserModel == null ? "" : SuccessfulLogin.LoginUserModel.User_EmployeeID;
            // A false result from Add shows a message; exceptions thrown by Add are not caught
            // here.
            if (!new BLL_ErpPayment().Add(model))
            {
                MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>打单：表格中选中的收款记录与订单的应收、已收、欠款，印作订单收款凭据</summary>
        public static void Print(DataGridView dgv, string ordNumber, Control txtCope, Control txtPaid, Control txtArrears)
        {
            if (dgv.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选择你要打印的数据！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // The report receives the grid itself and a '|'-joined string of order number,
            // receivable, paid and arrears, for example "A1|2000.00|800.00|1200.00".
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["dgvData"] = dgv;
            ht["strText"] = ordNumber + "|" + txtCope.Text.Trim() + "|" + txtPaid.Text.Trim() + "|" + txtArrears.Text.Trim();
            new OBLERIX.Software.MainBusiness.ReportPrint.ReportFixedFormat().PrintFixedFormat(EnumPublic.PrintTypeEnum.订单收款, ht);
        }

        /// <summary>删除表格当前行的收款记录（询问后）；删除了返回 true</summary>
        public static bool DeletePayment(DataGridView dgv)
        {
            // Both a missing current row and a row whose ID cell is empty count as nothing
            // selected.
            if (dgv.CurrentRow == null || dgv.CurrentRow.Cells["ID"].Value == null)
            {
                MessageBoxCustom.Show("请选择要删除的收款记录", "提示消息!", MessageBoxButtons.OK);
                return false;
            }
            if (MessageBoxCustom.Show("确定删除此收款记录吗？", "提示消息!", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return false;
            }
            // The record is removed by ID; the grid row itself stays until the caller rebinds.
            SQLHelper.ExecuteSql("delete from tb_ErpPayment where ID = @ID", new SqlParameter("@ID", Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value)));
            return true;
        }
    }
}
