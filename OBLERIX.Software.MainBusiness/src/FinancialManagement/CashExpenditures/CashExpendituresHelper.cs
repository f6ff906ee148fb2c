/*
 * Builds the two pick lists shared by the expense entry and edit forms, and moves form values into
 * an expense record. BindLists fills the project-name tree from the category table, starting under
 * the top-level row named 费用类别. It fills the payer tree through
 * FrmStaffAwardPunishEntry.BindStaff. NewExpenditure makes a 支出 record with default values. Fill
 * validates the controls and copies them into that new record or into one loaded for editing.
 * EditProjects opens the category settings dialog and then rebuilds both trees.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.FinancialManagement.StaffAwardPunish;

namespace OBLERIX.Software.MainBusiness.FinancialManagement.CashExpenditures
{
    /// <summary>
    /// 费用支出录入与修改共用：项目名称树（系统类别“费用类别”下的类别）、取款人树，在界面与“支出”记录之间读写
    /// </summary>
    public static class CashExpendituresHelper
    {
        /// <summary>项目名称树与取款人树（部门下的员工）</summary>
        public static void BindLists(ComboBoxTreeViewEx ctvName, ComboBoxTreeViewEx ctvPayer)
        {
            // Clearing first lets EditProjects call this again without duplicating nodes; the
            // whole category table is read once and the tree is built from it in memory.
            ctvName.Nodes.Clear();
            DataTable categories = SQLHelper.Query("select ID, Sc_ClassName, Sc_ClassCode, Sc_ClassParentID from tb_ErpSystemCategory order by ID").Tables[0];
            // Only the first matching top-level row is used; if there is none, the project tree
            // stays empty while the payer tree is still filled.
            DataRow[] root = categories.Select("Sc_ClassParentID = 0 and Sc_ClassName = '费用类别'");
            if (root.Length > 0)
            {
                AddNodes(ctvName.Nodes, categories, root[0]["ID"].ToString());
            }
            FrmStaffAwardPunishEntry.BindStaff(ctvPayer);
        }

        /// <summary>
        /// Adds one node per category whose parent is parentId and recurses into each one, so the
        /// node text holds the trimmed name and the Tag holds the trimmed class code.
        /// </summary>
        private static void AddNodes(TreeNodeCollection nodes, DataTable categories, string parentId)
        {
            foreach (DataRow row in categories.Select("Sc_ClassParentID = " + parentId))
            {
                TreeNode node = new TreeNode(row["Sc_ClassName"].ToString().Trim());
                node.Tag = row["Sc_ClassCode"].ToString().Trim();
                AddNodes(node.Nodes, categories, row["ID"].ToString());
                nodes.Add(node);
            }
        }

        /// <summary>检查项目名称与金额，不全时提示并返回 false；齐全时写进记录</summary>
        public static bool Fill(Model_ErpOtherIncomeAndExpenses model, Control name, Control payer, Control money, Control remark)
        {
            decimal value;
            if (name.Text.Trim() == "")
            {
                MessageBoxCustom.Show("请选择项目名称", "提示消息!", MessageBoxButtons.OK);
                return false;
            }
            // Text that does not parse as a decimal in the current culture is rejected, and so is
            // any amount of zero or less, so "abc", "0" and "-5" all stop the save.
            if (!decimal.TryParse(money.Text.Trim(), out value) || value <= 0)
            {
                MessageBoxCustom.Show("请输入金额", "提示消息!", MessageBoxButtons.OK);
                return false;
            }
            // Stores the displayed project name, not the class code kept in the node Tag.
            model.Oiae_ProjectName = name.Text.Trim();
            model.Oiae_ThePayer = payer.Text.Trim();
            model.Oiae_Money = value;
            model.Oiae_Remark = remark.Text.Trim();
            model.Oiae_UpdateDateTime = DateTime.Now;
            model.Oiae_UpdateName = SuccessfulLogin.LoginUserModel == null ? "" : SuccessfulLogin.LoginUserModel.User_EmployeeID;
            return true;
        }

        /// <summary>新的一条“支出”记录：现金付出，经手人为登录的员工，财务未审核</summary>
        public static Model_ErpOtherIncomeAndExpenses NewExpenditure()
        {
            // Finds the class code of the child category named 现金 under the category whose code is
            // PaymentMethodClassCode; with no match, the payment method is left as an empty
            // string.
            object cash = SQLHelper.GetSingle("select c.Sc_ClassCode from tb_ErpSystemCategory c inner join tb_ErpSystemCategory p on c.Sc_ClassParentID = p.ID"
                + " where p.Sc_ClassCode = @Code and c.Sc_ClassName = @Name", new SqlParameter("@Code", OrdersReceivables.OrderPaymentHelper.PaymentMethodClassCode), new SqlParameter("@Name", "现金"));
            Model_ErpOtherIncomeAndExpenses model = new Model_ErpOtherIncomeAndExpenses();
            model.Oiae_Type = EnumPublic.OtherIncomeExpenditure.支出.ToString();
            model.Oiae_IEDatetime = DateTime.Now;
            model.Oiae_CreateDateTime = model.Oiae_IEDatetime;
            model.Oiae_PaymentMethod = cash == null ? "" : cash.ToString();
            model.Oiae_PersonHandling = SuccessfulLogin.LoginUserModel == null ? "" : SuccessfulLogin.LoginUserModel.User_EmployeeID;
            model.Oiae_DividedShop = SuccessfulLogin.GetCompanyInfoID();
            model.Oiae_FinancialAuditState = "未审核";
            model.Oiae_ManagerAuditState = "未审核";
            model.Oiae_CEOAuditState = "未审核";
            return model;
        }

        /// <summary>设置：打开费用类别设置，关闭后重读项目名称</summary>
        public static void EditProjects(ComboBoxTreeViewEx ctvName, ComboBoxTreeViewEx ctvPayer)
        {
            using (OBLERIX.Software.MainBusiness.InitialSet.FrmCostcategoriesSet frm = new OBLERIX.Software.MainBusiness.InitialSet.FrmCostcategoriesSet())
            {
                frm.ShowDialog();
            }
            // The current project text is saved before the rebuild and looked up again after it,
            // because BindLists clears the tree.
            string name = ctvName.Text;
            BindLists(ctvName, ctvPayer);
            ctvName.TextFindTag(name);
        }
    }
}
