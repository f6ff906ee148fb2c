/*
 * Shows a department hierarchy in a tree and lets the user add top-level departments, rename a
 * selected department and delete one, storing the changes through BLL_ErpDepartment. The tree is
 * always rebuilt the same way: a fixed root node, the departments whose parent ID is 0, and one
 * level of children under each. Each node's Tag holds the department ID as a string, and the add,
 * rename and delete handlers read the selection from it. Every successful change calls
 * BindRefresh, which rebuilds the tree and sets dataChanged. When the form closes, that flag turns
 * into DialogResult.OK for the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;


namespace OBLERIX.Software.MainBusiness.InitialSet
{
    public class FrmDepartmentSet : UI.InitialSet.FrmDepartmentSet
    {
        /// <summary>
        /// Set only by BindRefresh. It is read when the form closes to report OK to the caller.
        /// </summary>
        bool dataChanged = false;

        public FrmDepartmentSet()
        {
            try
            {
                // The root is a label with no Tag. The handlers recognise it by its text, so that
                // text must match their comparisons exactly.
                TreeNode node = new TreeNode();
                node.Text = "所有部门";
                trvdep.Nodes.Add(node);
                //增加树节点之子节点
                GetAllFunc(0, node);
                //展开树节点，并让第一个结点被选中
                trvdep.ExpandAll();
                trvdep.SelectedNode = this.trvdep.Nodes[0];
                trvdep.Select();
            }
            catch (Exception x)
            {
                // A failed load shows the message, but the form still opens, possibly with only
                // the root.
                MessageBoxCustom.Show(x.Message, "提示消息!", MessageBoxButtons.OK);
            }
            // Registered after the try block, so it is attached even when loading the tree fails.
            this.FormClosed += new FormClosedEventHandler(FrmDepartmentSet_FormClosed);
        }

        private void FrmDepartmentSet_FormClosed(object sender, FormClosedEventArgs e)            
        {
            // Without this, a form closed by the title bar would not report changes made through
            // BindRefresh.
            if (this.dataChanged == true)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        //   获取树节点之子节点  
        public void GetAllFunc(int parentmenuid, TreeNode parent)//绑定目录树
        {
            // Adds the rows whose Dt_ClassParentID equals parentmenuid under parent, newest ID
            // first. Each one also gets its children from GetparentFunc, so the tree stops two
            // levels below the root. For example, rows with IDs 5 and 3 become nodes in that
            // order, and each node holds its own children as leaves.
            BLL_ErpDepartment depart = new BLL_ErpDepartment();
            // Tables[0] is read before the null check, so that check does not cover a missing
            // table.
            DataTable dt = depart.GetList(" Dt_ClassParentID=" + parentmenuid, "ID desc")//绑定父目录
                           .Tables[0];//用绑定父类TABLE
            if (dt!=null)//父目录
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TreeNode newParent = new TreeNode();
                    newParent.Text = dt.Rows[i]["Dt_Name"].ToString();//父目录名什么	
                    // Stored as a string, so every reader converts it back to an integer.
                    newParent.Tag = dt.Rows[i]["ID"].ToString();//用tag记录父目录的ID
                  
                    GetparentFunc(newParent);//子目录
                    parent.Nodes.Add(newParent);
                }
            }
        }
        //子目录
        public void GetparentFunc(TreeNode parent)
        {
            // The Tag must hold a numeric ID. A root node with no Tag would throw here.
            int tag = Convert.ToInt32(parent.Tag.ToString());
            BLL_ErpDepartment depart = new BLL_ErpDepartment();
            // This does not recurse, so deeper descendants are never loaded into the tree.
            DataTable dt = depart.GetList(" Dt_ClassParentID=" + tag, "ID desc").Tables[0];//用父目录的ID作为子目录的父类ID			
            if (dt!=null)//加一个节点
            {
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    TreeNode childNode = new TreeNode();
                    childNode.Text = dt.Rows[j]["Dt_Name"].ToString();
                    childNode.Tag = dt.Rows[j]["ID"].ToString();//子目录ID，为下个级目录的父类ID
                    //加二级节点id
                    parent.Nodes.Add(childNode);		
                }
             }
        }
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Model_ErpDepartment model = new Model_ErpDepartment();
                BLL_ErpDepartment bll = new BLL_ErpDepartment();
                DataTable dt = new DataTable();
                // A name of only spaces passes this check.
                if (string.IsNullOrEmpty(this.txtDt_Name.Text))
                {
                    MessageBoxCustom.Show("部门名称不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }

                // New departments go only under the root, so the root must be the selected node. A
                // null SelectedNode throws here and ends in the catch, which asks the user to pick
                // a node.
                if (trvdep.SelectedNode.Text != "所有部门")
                {
                    MessageBoxCustom.Show("此节点不能添加！请添加一级部门", "提示消息!", MessageBoxButtons.OK);
                    // Rebuilding the tree also sets dataChanged, so the caller is told of a change even
                    // though nothing was added.
                    BindRefresh();
                }
                else
                {
                    // Names are unique across all departments. On a clash, the box is cleared and
                    // focused for a new entry.
                    if (bll.Exists("Dt_Name", this.txtDt_Name.Text))
                    {
                        MessageBoxCustom.Show("部门名称已经存在！", "提示消息!", MessageBoxButtons.OK);
                        this.txtDt_Name.Text = "";
                        this.txtDt_Name.Focus();
                        return;
                    }

                    model.Dt_Name = this.txtDt_Name.Text;
                    // This branch is reached only with the root selected, so the parent ID stored
                    // is 0.
                    if (trvdep.SelectedNode.Text == "所有部门")//判断是否为父类的值。
                    {
                        model.Dt_ClassParentID = 0;
                    }
                    else
                    {
                        model.Dt_ClassParentID = Convert.ToInt32(trvdep.SelectedNode.Tag);
                    }
                    if (bll.Add(model))
                    {
                        MessageBoxCustom.Show("增加成功！", "提示消息!", MessageBoxButtons.OK);
                        BindRefresh();
                    }
                    else
                    {
                        MessageBoxCustom.Show("增加失败！", "提示消息!", MessageBoxButtons.OK);
                    }
                }
            }
            catch
            {
                // Any exception in the handler ends here with the same prompt, including a failure
                // from Exists or Add.
                MessageBoxCustom.Show("请选择你要增加的节点", "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void trvdep_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                BLL_ErpDepartment bll = new BLL_ErpDepartment();
                // The root has no department row, so the rename box is simply cleared.
                if (trvdep.SelectedNode.Text == "所有部门")
                {
                    this.txtDt_Name2.Text = "";
                }
                else
                {
                    DataTable dt = bll.GetList("ID=" + trvdep.SelectedNode.Tag, "ID desc").Tables[0];
                    // If no row matches the ID, this throws and the catch shows the exception
                    // message.
                    this.txtDt_Name2.Text = dt.Rows[0]["Dt_Name"].ToString();

                }
            }
            catch (Exception x)
            {
                MessageBoxCustom.Show(x.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedNode being null throws here instead and falls to the catch.
                if (string.IsNullOrEmpty(trvdep.SelectedNode.Text))
                {
                    MessageBoxCustom.Show("请选择你要删除的子节点！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (trvdep.SelectedNode.Text == "所有部门")
                {
                    MessageBoxCustom.Show("此节点不能删除，请选择子节点！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                //部门
                Model_ErpSystemCategory model = new Model_ErpSystemCategory();
                BLL_ErpDepartment bllearp = new BLL_ErpDepartment();
                // The ID is looked up again and taken from the returned row. A node whose row has
                // gone makes Rows[0] throw.
                DataTable dt = bllearp.GetList("ID='" + trvdep.SelectedNode.Tag.ToString() + "'", "ID desc").Tables[0];
                 int id = Convert.ToInt32(dt.Rows[0]["ID"]);
                 // Nothing is deleted unless the user answers Yes.
                 if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (bllearp.Delete(id))
                    {
                        MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                        BindRefresh();
                    }
                    else
                    {
                        MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
                    }
                }
            }
            catch
            {
                MessageBoxCustom.Show("请选择你要删除的节点", "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                Model_ErpDepartment model = new Model_ErpDepartment();
                BLL_ErpDepartment bll = new BLL_ErpDepartment();
                if (string.IsNullOrEmpty(this.txtDt_Name2.Text))
                {
                    MessageBoxCustom.Show("部门名称不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // Keeping the same name also counts as a clash, because the check matches every
                // row, including the selected one.
                if (bll.Exists("Dt_Name", this.txtDt_Name2.Text))
                {
                    MessageBoxCustom.Show("部门名称已经存在！", "提示消息!", MessageBoxButtons.OK);
                    this.txtDt_Name2.Text = "";
                    this.txtDt_Name2.Focus();
                    return;
                }
                // The root's Tag is null, so this converts to 0.
                model.ID = Convert.ToInt32(trvdep.SelectedNode.Tag);
                model.Dt_Name = this.txtDt_Name2.Text;
                // Only ID and Dt_Name are set on the model.
                if (bll.Update(model, "ID", "=", "ID,Dt_ClassParentID"))
                {
                    MessageBoxCustom.Show("更新成功！", "提示消息!", MessageBoxButtons.OK);
                    BindRefresh();
                }
                else
                {
                    MessageBoxCustom.Show("更新失败！", "提示消息!", MessageBoxButtons.OK);
                }
            }
            catch
            {
                MessageBoxCustom.Show("请选择你要修改的节点", "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            if (dataChanged)
            {
                // This runs after Close, when the FormClosed handler has already set the same
                // result.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Clears the rename box and rebuilds the whole tree from the database, the same way the
        /// constructor does. Selection and expansion are lost: the root ends up selected, which
        /// fires AfterSelect again.
        /// </summary>
        public void BindRefresh()
        {
            this.txtDt_Name2.Text = "";
            this.txtDt_Name2.Focus();
            trvdep.Nodes.Clear();
            TreeNode node = new TreeNode();
            node.Text = "所有部门";
            trvdep.Nodes.Add(node);
            //增加树节点之子节点
            GetAllFunc(0, node);
            //展开树节点，并让第一个结点被选中
            trvdep.ExpandAll();
            trvdep.SelectedNode = this.trvdep.Nodes[0];
            trvdep.Select();
            // Set on every call. This includes the rejected-add path in btnSave_Click, where
            // nothing was saved.
            dataChanged = true;

        }
    }
}
