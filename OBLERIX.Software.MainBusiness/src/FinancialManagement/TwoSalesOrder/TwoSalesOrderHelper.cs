/*
 * Holds the logic that the two-sales order entry and update forms share, taking controls as
 * parameters so both forms follow the same rules. BindLists reads the 二销类别 category tree from the
 * system categories, and SetCategories edits that tree and then rebinds. SelectPerson picks an
 * order-taker, and Check validates the form before any save. Fill copies controls into a model and
 * Show copies a model back, as mirror images of each other. Person controls show a name in Text
 * but carry the employee ID in Tag, and the category combo uses category codes as its values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.InitialSet;

namespace OBLERIX.Software.MainBusiness.FinancialManagement.TwoSalesOrder
{
    /// <summary>
    /// 二销订单录入与修改共用：填下拉项、设置类别、选择接单人、在界面与二销订单之间读写（录单人、接单人存员工编号）
    /// </summary>
    public static class TwoSalesOrderHelper
    {
        /// <summary>二销名称下拉树：二销类别下的各类别及其项目；类别下拉框：二销类别下的各类别（值为类别编码）</summary>
        public static void BindLists(ComboBoxTreeViewEx ctvName, ComboBox cmbCategory)
        {
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
            // Takes the first row of the root query ordered by ID desc, which is the newest root
            // if several exist. With no root row, Rows[0] throws.
            DataTable root = bll.GetList("Sc_ClassCode='" + BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.二销类别) + "'", "ID desc").Tables[0];
            // The second level holds the categories under the root, oldest first, and these feed
            // both the combo and the tree's top nodes.
            DataTable categories = bll.GetList("Sc_ClassParentID=" + root.Rows[0]["ID"], "ID asc").Tables[0];
            ctvName.Nodes.Clear();
            foreach (DataRow row in categories.Rows)
            {
                TreeNode node = new TreeNode(row["Sc_ClassName"].ToString().Trim());
                // The third level turns each category's items into child nodes, with one query per
                // category.
                foreach (DataRow item in bll.GetList("Sc_ClassParentID=" + row["ID"], "ID asc").Tables[0].Rows)
                {
                    node.Nodes.Add(new TreeNode(item["Sc_ClassName"].ToString().Trim()));
                }
                ctvName.Nodes.Add(node);
            }
            // The same table binds the combo, so SelectedValue is the category's Sc_ClassCode,
            // which Fill stores and Show selects by.
            cmbCategory.DataSource = categories;
            cmbCategory.ValueMember = "Sc_ClassCode";
            cmbCategory.DisplayMember = "Sc_ClassName";
        }

        /// <summary>设置：打开二销类别的类别设置，改动后重新填下拉项</summary>
        public static void SetCategories(ComboBoxTreeViewEx ctvName, ComboBox cmbCategory)
        {
            FrmSystemSet frmSystemSet = new FrmSystemSet();
            frmSystemSet.TypeName = BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.二销类别);
            frmSystemSet.Version = "Version";
            if (frmSystemSet.ShowDialog() == DialogResult.OK)
            {
                BindLists(ctvName, cmbCategory);
            }
        }

        /// <summary>选择接单人：Text 为姓名，Tag 为员工编号</summary>
        public static void SelectPerson(Control openSingle)
        {
            GetPeopleSuperSmallForm frm = new GetPeopleSuperSmallForm();
            frm.ShowDialog();
            if (frm.IsOK)
            {
                // StrValue is read as name,employeeID, and a value without a comma would make
                // person[1] throw.
                string[] person = frm.StrValue.Split(',');
                openSingle.Text = person[0];
                openSingle.Tag = person[1];
            }
        }

        /// <summary>检查必填项（名称、客人、金额、数量），不全时提示并返回 false</summary>
        public static bool Check(Control name, Control customer, Control money, Control quantity)
        {
            // The checks run in order and stop at the first failure, so only one message appears.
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
            // Money must parse as a decimal, so the Convert.ToDecimal in Fill can read it.
            // Quantity only has to be non-empty because it is stored as text.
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
            // The category control is cast to ComboBox. With nothing selected, SelectedValue is
            // null and Convert.ToString returns an empty string.
            model.Tsorder_Category = Convert.ToString(((ComboBox)category).SelectedValue);
            // People are saved by the employee ID in Tag, never by the displayed name, and a null
            // Tag is saved as an empty string.
            model.Tsorder_OpenSingle = Convert.ToString(openSingle.Tag);
            model.Tsorder_PersonHandling = Convert.ToString(personHandling.Tag);
            // A creation time that cannot be parsed falls back to the moment of saving, for
            // example when the box has been cleared.
            model.Tsorder_CreateDatetime = DateTime.TryParse(createDatetime.Text.Trim(), out created) ? created : DateTime.Now;
            model.Tsorder_Remark = remark.Text.Trim();
            // Every call, including an update, re-stamps the shop and the updating user from the
            // current login.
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
            // Shows two decimals, so 88.5 appears as 88.50.
            money.Text = model.Tsorder_Money.ToString("0.00");
            quantity.Text = model.Tsorder_Quantity;
            ((ComboBox)category).SelectedValue = model.Tsorder_Category ?? "";
            // Text gets the name looked up from the stored employee ID, while Tag keeps the ID so
            // that a later Fill writes the same ID back.
            openSingle.Text = BLL_ErpOrderView.GetUserName(model.Tsorder_OpenSingle ?? "");
            openSingle.Tag = model.Tsorder_OpenSingle;
            personHandling.Text = BLL_ErpOrderView.GetUserName(model.Tsorder_PersonHandling ?? "");
            personHandling.Tag = model.Tsorder_PersonHandling;
            createDatetime.Text = model.Tsorder_CreateDatetime.ToString("yyyy-MM-dd HH:mm:ss");
            remark.Text = model.Tsorder_Remark;
        }
    }
}
