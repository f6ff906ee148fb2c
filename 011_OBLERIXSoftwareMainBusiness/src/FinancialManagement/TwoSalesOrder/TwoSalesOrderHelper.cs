using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;

namespace OBLERIX.Software.MainBusiness.FinancialManagement.TwoSalesOrder
{
    /// <summary>
    /// 二销订单录入与修改共用：填下拉项、在界面与二销订单之间读写
    /// </summary>
    public static class TwoSalesOrderHelper
    {
        /// <summary>二销名称下拉树与类别下拉框：已有二销订单用过的名称与类别</summary>
        public static void BindLists(ComboBoxTreeViewEx ctvName, ComboBox cmbCategory)
        {
            ctvName.Nodes.Clear();
            foreach (DataRow row in SQLHelper.Query("select distinct Tsorder_Name from tb_ErpTwoSalesOrder where Tsorder_Name is not null and Tsorder_Name <> '' order by Tsorder_Name").Tables[0].Rows)
            {
                TreeNode node = new TreeNode(row[0].ToString().Trim());
                node.Tag = row[0].ToString().Trim();
                ctvName.Nodes.Add(node);
            }
            cmbCategory.Items.Clear();
            foreach (DataRow row in SQLHelper.Query("select distinct Tsorder_Category from tb_ErpTwoSalesOrder where Tsorder_Category is not null and Tsorder_Category <> '' order by Tsorder_Category").Tables[0].Rows)
            {
                cmbCategory.Items.Add(row[0].ToString().Trim());
            }
        }

        /// <summary>检查必填项（名称、客人、金额、数量），不全时提示并返回 false</summary>
        public static bool Check(Control name, Control customer, Control money, Control quantity)
        {
            decimal value;
            if (name.Text.Trim() == "")
            {
                MessageBoxCustom.Show("请输入二销名称", "提示消息!", MessageBoxButtons.OK);
                return false;
            }
            if (customer.Text.Trim() == "")
            {
                MessageBoxCustom.Show("请输入客人姓名", "提示消息!", MessageBoxButtons.OK);
                return false;
            }
            if (!decimal.TryParse(money.Text.Trim(), out value))
            {
                MessageBoxCustom.Show("请输入金额", "提示消息!", MessageBoxButtons.OK);
                return false;
            }
            if (quantity.Text.Trim() == "")
            {
                MessageBoxCustom.Show("请输入数量", "提示消息!", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>把界面的内容写进二销订单</summary>
        public static void Fill(Model_ErpTwoSalesOrder model, Control name, Control customer, Control telephone, Control money, Control quantity, Control category,
            Control openSingle, Control personHandling, Control createDatetime, Control remark)
        {
            DateTime created;
            model.Tsorder_Name = name.Text.Trim();
            model.Tsorder_CustomerName = customer.Text.Trim();
            model.Tsorder_Telephone = telephone.Text.Trim();
            model.Tsorder_Money = Convert.ToDecimal(money.Text.Trim());
            model.Tsorder_Quantity = quantity.Text.Trim();
            model.Tsorder_Category = category.Text.Trim();
            model.Tsorder_OpenSingle = openSingle.Text.Trim();
            model.Tsorder_PersonHandling = personHandling.Text.Trim();
            model.Tsorder_CreateDatetime = DateTime.TryParse(createDatetime.Text.Trim(), out created) ? created : DateTime.Now;
            model.Tsorder_Remark = remark.Text.Trim();
            model.Tsorder_DividedShop = SuccessfulLogin.GetCompanyInfoID();
            model.Tsorder_UpdateName = SuccessfulLogin.LoginUserModel == null ? "" : SuccessfulLogin.LoginUserModel.User_EmployeeID;
        }

        /// <summary>把二销订单显示到界面</summary>
        public static void Show(Model_ErpTwoSalesOrder model, Control name, Control customer, Control telephone, Control money, Control quantity, Control category,
            Control openSingle, Control personHandling, Control createDatetime, Control remark)
        {
            name.Text = model.Tsorder_Name;
            customer.Text = model.Tsorder_CustomerName;
            telephone.Text = model.Tsorder_Telephone;
            money.Text = model.Tsorder_Money.ToString("0.00");
            quantity.Text = model.Tsorder_Quantity;
            category.Text = model.Tsorder_Category;
            openSingle.Text = model.Tsorder_OpenSingle;
            personHandling.Text = model.Tsorder_PersonHandling;
            createDatetime.Text = model.Tsorder_CreateDatetime.ToString("yyyy-MM-dd HH:mm:ss");
            remark.Text = model.Tsorder_Remark;
        }
    }
}
