/*
 * Asks who is responsible for a rework and returns the answer in UserName: "[工厂]" for the factory,
 * or "[员工:name]" for a chosen employee. When the form is shown, a department-to-employee tree is
 * built into the TreeView of cmbtreev_UserName from a cached user table. The radio buttons enable
 * or disable that picker, and btnOK formats the result and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm
{
    public class ReworkReasonSuperSmallForm : OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm.ReworkReasonSuperSmallForm
    {
        OBLERIX.BLL.BLL_ErpOrder orbll = new OBLERIX.BLL.BLL_ErpOrder();//订单业务操作类
        private string _username = "";//勾选责任人名
        DataTable ustbl = new DataTable();//部门下员工

        public ReworkReasonSuperSmallForm()
        {
        }

        /// <summary>
        /// 责任人
        /// </summary>
        public string UserName
        {
            get { return _username; }
            set { _username = value; }
        }
        /// <summary>
        /// Top-level nodes are departments, and each one gets its employees as children.
        /// </summary>
        protected override void ReworkReasonSuperSmallForm_Shown(object sender, EventArgs e)
        {
            DataTable dttable = orbll.GetView_Custom("tb_ErpDepartment", "", "", "ID,Dt_Name").Tables[0];
            if (dttable.Rows.Count > 0)
            {
                TreeNode treenode = null;
                for (int i = 0; i < dttable.Rows.Count; i++)
                {
                    treenode = new TreeNode(dttable.Rows[i]["Dt_Name"].ToString());
                    CreateTreeViewDepartmentUser(treenode.Nodes, dttable.Rows[i]["ID"].ToString());
                    cmbtreev_UserName.TreeView.Nodes.Add(treenode);
                }
            }
        }
        private void CreateTreeViewDepartmentUser(TreeNodeCollection nodes, string ClassCode)
        {
            if (ClassCode != "")
            {
                // The user table is loaded on the first call and reused for later departments,
                // unless it came back empty.
                if (!(this.ustbl.Rows.Count > 0))
                {
                    this.ustbl = orbll.GetView_Custom("tb_ErpUser", "", "", "User_Account,User_Name,User_EmployeeID,User_Department").Tables[0];
                }
                DataRow[] CRow = this.ustbl.Select("User_Department='" + ClassCode + "'");
                if (CRow.Length > 0)
                {
                    TreeNode vNode;
                    for (int i = 0; i < CRow.Length; i++)
                    {
                        vNode = new TreeNode();
                        vNode.Text = CRow[i]["User_Name"].ToString();
                        vNode.Tag = CRow[i]["User_EmployeeID"].ToString();
                        vNode.Name = CRow[i]["User_Account"].ToString();
                        nodes.Add(vNode);
                    }
                }
            }
        }

        protected override void rdoFactory_Click(object sender, EventArgs e)
        {
            if (rdoFactory.Checked)
            {
                // Choosing the factory disables the employee picker; the picker keeps its text,
                // but btnOK ignores it in this case.
                cmbtreev_UserName.Enabled = false;
            }
        }

        protected override void rdoUserName_Click(object sender, EventArgs e)
        {
            if (rdoUserName.Checked)
            {
                cmbtreev_UserName.Enabled = true;
            }
        }

        /// <summary>
        /// If the employee option is chosen with a blank picker, a message is shown and the form
        /// stays open. If neither option is checked, UserName keeps its earlier value; closing
        /// without btnOK also leaves it unchanged.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (rdoFactory.Checked)
            {
                UserName = "[工厂]";
            }
            if (rdoUserName.Checked)
            {
                if (cmbtreev_UserName.Text.Trim() != "")
                {
                    // Example: picker text " X " gives "[员工:X]" after trimming.
                    UserName = "[员工:" + cmbtreev_UserName.Text.Trim() + "]";
                }
                else
                {
                    MessageBoxCustom.Show("请选择员工", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
            }
            this.Close();
        }
    }
}
