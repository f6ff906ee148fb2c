/*
 * Lets the user pick a staff member from a department tree and a date, and hands both back through
 * Names and Dates. On show, every department row becomes a root node of cmbName's tree, and
 * CreateTreeViewDepartmentUser adds that department's users beneath it from ustbl, which is filled
 * from the user table and then reused. OK closes the form only when a name and a date are both
 * present; otherwise a message is shown and the form stays open. Cancel closes without touching
 * Names or Dates, so the caller sees empty strings.
 */
using System;
using Json;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm
{
    public partial class ChooseNameSuperSmallForm : OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm.ChooseNameSuperSmallForm
    {
        BLL_ErpOrder orbll = new BLL_ErpOrder();
        /// <summary>
        ///传入的姓名，调用方法后，可从此变量中获取值
        /// </summary>
        string _names = "";
        /// <summary>
        ///传入的日期，调用方法后，可从此变量中获取值
        /// </summary>
        string _dates = "";
        /// <summary>
        /// Cache of all users, filtered per department so the user table is not queried once per
        /// department.
        /// </summary>
        DataTable ustbl = new DataTable();


        public ChooseNameSuperSmallForm() { }

        public string Names
        {
            get { return _names; }
            set { _names = value; }
        }

        public string Dates
        {
            get { return _dates; }
            set { _dates = value; }
        }

        /// <summary>
        ///重写初始化加载处理过程
        ///具体与公司职位相关联
        /// </summary>
        protected override void ChooseNameSuperSmallForm_Shown(object sender, EventArgs e)
        {
            DataTable dept = orbll.GetView_Custom("tb_ErpDepartment", "", "", "ID,Dt_Name").Tables[0];
            if (dept.Rows.Count > 0)
            {
                TreeNode parenttn = null;
                for (int i = 0; i < dept.Rows.Count; i++)
                {
                    // Users are attached to the node before it is added to the tree; the
                    // department ID is matched against User_Department.
                    parenttn = new TreeNode(dept.Rows[i]["Dt_Name"].ToString());
                    CreateTreeViewDepartmentUser(parenttn.Nodes, dept.Rows[i]["ID"].ToString());
                    cmbName.TreeView.Nodes.Add(parenttn);
                }
            }
        }

        /// <summary>
        ///创建部门树
        /// </summary>
        private void CreateTreeViewDepartmentUser(TreeNodeCollection nodes, string ClassCode)
        {
            if (ClassCode != "")
            {
                // An empty table triggers the fetch, so the query runs on the first department and
                // is reused after that unless it returned no rows.
                if (ustbl.Rows.Count <= 0)
                {
                    ustbl = orbll.GetView_Custom("tb_ErpUser", "", "", "User_Account,User_Name,User_EmployeeID,User_Department").Tables[0];
                }
                DataRow[] bctbl = ustbl.Select("User_Department='" + ClassCode + "'");
                if (bctbl.Length > 0)
                {
                    TreeNode tn;
                    for (int i = 0; i < bctbl.Length; i++)
                    {
                        tn = new TreeNode();
                        tn.Text = bctbl[i]["User_Name"].ToString();
                        // Node Text shows the user name, Tag holds the employee ID and Name the
                        // account.
                        tn.Tag = bctbl[i]["User_EmployeeID"].ToString();
                        tn.Name = bctbl[i]["User_Account"].ToString();
                        nodes.Add(tn);
                    }
                }
            }
        }

        /// <summary>
        ///重写确定按钮点击事件处理过程
        /// 给与传入的姓名，日期相应的值
        /// </summary> 
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbName.Text.Trim() != "")
            {
                // Names takes cmbName.Tag rather than the displayed text.
                Names = cmbName.Tag.ToString().Trim();
                if (dtpDate.Text.Trim() != "")
                {
                    Dates = dtpDate.Text.Trim();
                    this.Close();
                }
                else {
                    MessageBoxCustom.Show("请选择选服装日期", "提示消息!");
                }
            }
            else
            {
                MessageBoxCustom.Show("请选择选服装师", "提示消息!");
            }
        }

        /// <summary>
        /// 重写取消按钮点击事件处理过程
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
