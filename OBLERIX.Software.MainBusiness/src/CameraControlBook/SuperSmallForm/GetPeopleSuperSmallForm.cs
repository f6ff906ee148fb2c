/*
 * Offers a tree of departments with their users beneath them and returns the chosen entry as
 * "text,tag". Load reads every department row and calls CreateTreeViewDepartmentUser for each one
 * to add that department's users as child nodes. The user table is fetched once and then filtered
 * in memory for each department.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
namespace OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm
{
    public class GetPeopleSuperSmallForm : OBLERIX.Software.UI.CameraControlBook.SuperSmallForm.GetPeopleSuperSmallForm
    {
        private BLL_ErpOrder orbll = new BLL_ErpOrder();
        private string _strvalue="";
        private bool _isok=false;
        /// <summary>
        /// Cache of all user rows. It starts empty, which triggers the first fetch.
        /// </summary>
        private DataTable ustbl=new DataTable();
        public GetPeopleSuperSmallForm()
        {
        }
        public string StrValue
        {
            set { _strvalue = value; }
            get { return _strvalue; }
        }
        public bool IsOK
        {
            set { _isok = value; }
            get { return _isok; }
        }

        protected override void GetPeopleSuperSmallForm_Load(object sender, EventArgs e)
        {
            DataTable dttbl = orbll.GetView_Custom("tb_ErpDepartment", "", "", "ID,Dt_Name").Tables[0];
            if (dttbl.Rows.Count > 0)
            {
                TreeNode departmentNode = null;
                for (int i = 0; i < dttbl.Rows.Count; i++)
                {
                    departmentNode = new TreeNode(dttbl.Rows[i]["Dt_Name"].ToString());
                    CreateTreeViewDepartmentUser(departmentNode.Nodes, dttbl.Rows[i]["ID"].ToString());
                    cmbtreev.TreeView.Nodes.Add(departmentNode);
                }
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // OK does nothing while the combo has no Tag, so the form stays open.
            if (cmbtreev.Tag == null)
            {
                return;
            }
            IsOK = true;
            // For text Li and tag E01, StrValue becomes "Li,E01".
            StrValue = cmbtreev.Text.Trim() + ","+cmbtreev.Tag.ToString().Trim();
            this.Close();
        }

        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CreateTreeViewDepartmentUser(TreeNodeCollection nodes, string ClassCode)
        {
            if (ClassCode != "")
            {
                // If the user query returns no rows, the cache stays empty and the query runs
                // again for every department.
                if (ustbl.Rows.Count <= 0)
                {
                    ustbl = orbll.GetView_Custom("tb_ErpUser", "", "", "User_Account,User_Name,User_EmployeeID,User_Department").Tables[0];
                }
                // ClassCode is the department ID. Users whose User_Department equals it become
                // child nodes.
                DataRow[] departmentUsers = ustbl.Select("User_Department='" + ClassCode + "'");
                if (departmentUsers.Length > 0)
                {
                    TreeNode treenode;
                    for (int i = 0; i < departmentUsers.Length; i++)
                    {
                        treenode = new TreeNode();
                        treenode.Text = departmentUsers[i]["User_Name"].ToString();
                        // Each user node carries the employee ID in Tag and the account in Name,
                        // next to the display name in Text.
                        treenode.Tag = departmentUsers[i]["User_EmployeeID"].ToString();
                        treenode.Name = departmentUsers[i]["User_Account"].ToString();
                        nodes.Add(treenode);
                    }
                }
            }
        }
    }
}
