/*
 * A Windows Forms editor for a tree of system categories stored through BLL_ErpSystemCategory,
 * where each row's Sc_ClassParentID points at another row's ID and zero marks a top-level row.
 * Loading fills the tree recursively, either from the top with a fixed root label or from the
 * single category whose code equals TypeName, and enables the add, update and delete buttons by
 * the current user's rights. Selecting a node fills a new-child code and an edit panel from its
 * row. Each successful add, update or delete clears the tree, reruns the load handler so the
 * display matches the stored rows, and sets dataChanged. Checkbox changes are spread down to
 * descendants and up to ancestors.
 */
using System;
using System.Windows.Forms;
using System.Data;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.CustomAttributes;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.InitialSet
{
    /// <summary>
    /// The designer layout and control fields come from the base form; this class supplies the data
    /// handling by overriding its event handlers.
    /// </summary>
    public class FrmSystemSet : OBLERIX.Software.UI.InitialSet.FrmSystemSet
    {
        /// <summary>
        /// This flag is set after any successful add, update or delete. FrmSystemSet_FormClosed
        /// turns it into DialogResult.OK so the opener knows data changed.
        /// </summary>
        private bool dataChanged = false;
        /// <summary>
        /// Category code used only when Version is non-empty; the load then shows just the category
        /// whose Sc_ClassCode equals this value, with its descendants.
        /// </summary>
        public string TypeName;
        /// <summary>
        /// Only checked for null or empty: empty shows the whole category tree under a fixed root
        /// label, anything else switches to the TypeName subtree and shifts the depth limit used
        /// when adding.
        /// </summary>
        public string Version;

        /// <summary>
        /// FormClosed is wired here rather than in the base designer so the data-changed result is
        /// reported however the form is closed.
        /// </summary>
        public FrmSystemSet()
        {
            this.FormClosed += new FormClosedEventHandler(FrmSystemSet_FormClosed);
        }
        private void FrmSystemSet_FormClosed(object sender, FormClosedEventArgs e)
        //关闭窗口时 如果该界面上数据进行了增删改操作 返回值为OK
        {
            if (dataChanged)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Also called again after every add, update and delete, so it must build the tree from
        /// nothing each time; callers clear the nodes first.
        /// </summary>
        protected override void FrmSystemSet_Load(object sender, EventArgs e)
        {
            try
            {
                // Whole-tree mode: the root is a bare label with no Tag, and ID zero fetches the
                // top-level categories beneath it.
                if (string.IsNullOrEmpty(Version))
                {
                    TreeNode trn = new TreeNode();
                    trn.Text = "系统类别";
                    this.trvSystemSet.Nodes.Add(trn);
                    //这里必须调用用一次该方法
                    GetAllFunc(0, trn);
                    // The branch below always clears the tree itself; this branch does not, so
                    // without the caller's Nodes.Clear a second root would be appended.
                    this.trvSystemSet.Nodes[0].Expand();
                }
                else
                {
                    if (!string.IsNullOrEmpty(TypeName))
                    {
                        TreeNode trn = new TreeNode();
                        BLL.BLL_ErpSystemCategory SC = new BLL_ErpSystemCategory();
                        // Single quotes in TypeName are doubled before being placed in the filter
                        // string; with several matches the highest ID wins because of the
                        // descending sort.
                        DataTable dt = SC.GetList("Sc_ClassCode='" + TypeName.Replace("'", "''") + "'", "ID desc").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            this.trvSystemSet.Nodes.Clear();
                            trn = new TreeNode();
                            trn.Text = dt.Rows[0]["Sc_ClassName"].ToString();
                            // The root's Tag holds the ID as a string while GetAllFunc stores
                            // ints; the Convert.ToInt32 calls on Tag handle both.
                            trn.Tag = dt.Rows[0]["ID"].ToString();
                            this.trvSystemSet.Nodes.Add(trn);
                            // The subtree root is a real category, so a selection of it goes down
                            // the non-root path in the selection and add handlers.
                            GetAllFunc(Convert.ToInt32(dt.Rows[0]["ID"].ToString()), trn);
                            this.trvSystemSet.ExpandAll();
                        }
                        else
                        {
                            MessageBoxCustom.Show("此类别不存在！请添加！", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }   
                    }
                    else
                    {
                        MessageBoxCustom.Show("此类别不存在！请联系管理员！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }
                // Each button is enabled or disabled on every load, so rights are rechecked after
                // each reload.
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.SystemCompetence, OperatingAuthority.Add))//增
                {
                    this.btnAdd.Enabled = true;
                }
                else
                {
                    this.btnAdd.Enabled = false;
                }
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.SystemCompetence, OperatingAuthority.Update))//改
                {
                    this.btnUpdate.Enabled = true;
                }
                else
                {
                    this.btnUpdate.Enabled = false;
                }
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.SystemCompetence, OperatingAuthority.Delete))//删
                {
                    this.btnDelete.Enabled = true;
                }
                else
                {
                    this.btnDelete.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        //递归读取所有节点
        public void GetAllFunc(int parentmenuid, TreeNode parent)
        {
            // Queries the direct children of parentmenuid and hangs each on parent, using
            // TreeView_AddChildNodes to fill their descendants; each node costs one database
            // query, so a tree of N categories makes about N+1 queries.
            BLL.BLL_ErpSystemCategory SC = new BLL_ErpSystemCategory();
            DataSet ds = SC.GetList("Sc_ClassParentID=" + parentmenuid, "ID desc");
            DataView dv = ds.Tables[0].DefaultView;
            foreach (DataRowView drv in dv)
            {
                string className = drv["Sc_ClassName"].ToString().Trim();
                int ID = Convert.ToInt32(drv["ID"].ToString().Trim());
                TreeNode childNode = new TreeNode(className);
                childNode.Text = className;
                childNode.Tag = ID;
                // The child is filled before being attached to parent, so the whole branch is
                // built off-screen and added in one step.
                TreeView_AddChildNodes(childNode, ID);
                parent.Nodes.Add(childNode);
            }
        }
         /// <summary>
         /// Same recursion as GetAllFunc: a node whose row has no children ends the descent, so a
         /// cycle in the parent IDs would recurse until the stack overflows.
         /// </summary>
         protected void TreeView_AddChildNodes(TreeNode node,int nodeID)
        {
            BLL.BLL_ErpSystemCategory SC = new BLL_ErpSystemCategory();
            DataSet ds = SC.GetList("Sc_ClassParentID=" + nodeID, "ID desc");
            DataView dvChild = ds.Tables[0].DefaultView;
            foreach (DataRowView drvChild in dvChild)
            {
                string className = drvChild["Sc_ClassName"].ToString().Trim();
                int cnodeID = Convert.ToInt32(drvChild["ID"].ToString().Trim());
                TreeNode childNode = new TreeNode(className);
                childNode.Text = className;
                childNode.Tag = cnodeID;
                TreeView_AddChildNodes(childNode, cnodeID);
                node.Nodes.Add(childNode);
            }
        }

        #region 增删改
        /// <summary>
        /// Fills two panels: the new-child code for adding beneath the selected node, and the edit
        /// fields showing the selected node's own row.
        /// </summary>
        protected override void trvSystemSet_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                #region 选中树节点
                BLL.BLL_ErpSystemCategory SC = new BLL_ErpSystemCategory();
                DataTable dtSC = new DataTable();
                //编号
                if (this.trvSystemSet.SelectedNode.Text == "系统类别")
                {
                    // For the root label the new code is generated as a top-level category; the
                    // edit panel is left as it was.
                    this.txtSc_ClassCode.Text = SC.GetNewClassCode(0);
                }
                else
                {
                    // Tag is the row ID here, used both to generate the next child code and to
                    // look up the row itself.
                    this.txtSc_ClassCode.Text = SC.GetNewClassCode(Convert.ToInt32(trvSystemSet.SelectedNode.Tag));
                    //上一级子系统
                    dtSC = SC.GetList("ID=" + this.trvSystemSet.SelectedNode.Tag, "ID desc").Tables[0];
                    // Rows[0] assumes the ID still exists; if it was removed elsewhere this throws
                    // and the catch shows the message.
                    this.txtSc_ClassCode2.Text = dtSC.Rows[0]["Sc_ClassCode"].ToString();
                    //名称
                    this.txtSc_ClassName2.Text = dtSC.Rows[0]["Sc_ClassName"].ToString();
                    this.txtSc_ClassRemark2.Text = dtSC.Rows[0]["Sc_ClassRemark"].ToString();
                    //URL
                    this.txtSc_URL2.Text = dtSC.Rows[0]["Sc_URL"].ToString();

                    // The flag columns are read as text and parsed, so each stored value must read
                    // as "True" or "False"; an empty value throws into the catch.
                    bool isDisable = Convert.ToBoolean(dtSC.Rows[0]["Sc_IsDisable"].ToString());
                    if (!isDisable)
                    {
                        this.radSc_IsDisableFlase2.Checked = true;
                    }
                    else
                    {
                        this.radSc_IsDisableTrue2.Checked = true;
                    }
                    bool isReadOnly = Convert.ToBoolean(dtSC.Rows[0]["Sc_IsReadOnly"].ToString());
                    if (!isReadOnly)
                    {
                        this.radSc_IsReadOnlyFlase2.Checked = true;
                    }
                    else
                    {
                        this.radSc_IsReadOnlyTrue2.Checked = true;
                    }

                    bool isEnabledUrl = Convert.ToBoolean(dtSC.Rows[0]["Sc_IsEnabledURL"].ToString());
                    if (!isEnabledUrl)
                    {
                        this.radSc_IsEnabledURLFlase2.Checked = true;
                    }
                    else
                    {
                        this.radSc_IsEnabledURLTrue2.Checked = true;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Adds a new category as a child of the selected node, using the non-2 fields filled by
        /// the selection handler and typed by the user.
        /// </summary>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Model_ErpSystemCategory SCModel = new Model_ErpSystemCategory();
                BLL.BLL_ErpSystemCategory SC = new BLL_ErpSystemCategory();
                // Adding is refused when the selected node's code, shown in the edit panel,
                // matches any of these three fixed codes.
                if (this.txtSc_ClassCode2.Text == "BEBBBCADFEBEJBGD")
                {
                    MessageBoxCustom.Show("此节点不能再增加！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (this.txtSc_ClassCode2.Text == "BEBACCAFFHEAJICDF")
                {
                    MessageBoxCustom.Show("此节点不能再增加！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (this.txtSc_ClassCode2.Text == "BEBACCAFEGECFBJFD")
                {
                    MessageBoxCustom.Show("此节点不能再增加！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // The new code is only filled by selecting a node and is cleared after each save,
                // so empty here means nothing has been selected since.
                if (string.IsNullOrEmpty(this.txtSc_ClassCode.Text))
                {
                    MessageBoxCustom.Show("请选择树节点，增加系统类别！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (string.IsNullOrEmpty(this.txtSc_ClassName.Text))
                {
                    MessageBoxCustom.Show("类别名称不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }

                // The depth limit covers the same rows in both modes: whole-tree mode puts
                // top-level categories at level 1, while subtree mode puts its root category at
                // level 0, so level 3 there equals level 2 here.
                if (string.IsNullOrEmpty(Version))
                {
                    if (this.trvSystemSet.SelectedNode.Level.ToString() == "3")
                    {
                        MessageBoxCustom.Show("此节点不能再增加！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }
                else
                {
                    if (this.trvSystemSet.SelectedNode.Level.ToString() == "2")
                    {
                        MessageBoxCustom.Show("此节点不能再增加！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }
                #region 新增
                SCModel.Sc_ClassCode = this.txtSc_ClassCode.Text;
                SCModel.Sc_ClassName = this.txtSc_ClassName.Text;
                // The root label has no Tag, so it maps to parent zero; every other node passes
                // its own ID as the new row's parent.
                if (this.trvSystemSet.SelectedNode.Text == "系统类别")
                {
                    SCModel.Sc_ClassParentID = 0;
                }
                else
                {
                    SCModel.Sc_ClassParentID = Convert.ToInt32(trvSystemSet.SelectedNode.Tag);
                }
                SCModel.Sc_ClassRemark = this.txtSc_ClassRemark.Text;
                // If neither radio button of a pair is checked, the model property keeps whatever
                // default the model gives it.
                if (this.radSc_IsDisableFlase.Checked)
                {
                    SCModel.Sc_IsDisable = false;
                }
                if (this.radSc_IsDisableTrue.Checked)
                {
                    SCModel.Sc_IsDisable = true;
                }
                if (this.radSc_IsReadOnlyFlase.Checked)
                {
                    SCModel.Sc_IsReadOnly = false;
                }
                if (this.radSc_IsReadOnlyTrue.Checked)
                {
                    SCModel.Sc_IsReadOnly = true;
                }
                SCModel.Sc_URL = this.txtSc_URL.Text;
                if (this.radSc_IsEnabledURLFlase.Checked)
                {
                    SCModel.Sc_IsEnabledURL = false;
                }
                if (this.radSc_IsEnabledURLTrue.Checked)
                {
                    SCModel.Sc_IsEnabledURL = true;
                }

                // Only a true result from Add counts as saved; false shows the failure message and
                // leaves the typed input in place.
                if (SC.Add(SCModel))
                {
                    dataChanged = true;
                    MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                    this.txtSc_ClassCode.Text = "";
                    this.txtSc_ClassName.Text = "";
                    this.txtSc_ClassCode2.Text = "";
                    this.txtSc_ClassName2.Text = "";
                    this.txtSc_ClassRemark.Text = "";
                    this.txtSc_URL.Text = "";
                    this.radSc_IsDisableFlase.Checked = true;
                    this.radSc_IsEnabledURLFlase.Checked = true;
                    this.radSc_IsReadOnlyFlase.Checked = true;
                    // Clearing before reloading is required because the whole-tree branch of the
                    // load handler appends a root without clearing.
                    this.trvSystemSet.Nodes.Clear();
                    FrmSystemSet_Load(sender, e);
                }
                else
                {
                    MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Saves the edit panel fields back into the row whose ID is the selected node's Tag; code
        /// and parent are never taken from the form.
        /// </summary>
        protected override void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                Model_ErpSystemCategory SCModel = new Model_ErpSystemCategory();
                BLL.BLL_ErpSystemCategory SC = new BLL_ErpSystemCategory();
                // The edit code is filled only by selecting a non-root node, so empty means no
                // category has been selected.
                if (string.IsNullOrEmpty(this.txtSc_ClassCode2.Text))
                {
                    MessageBoxCustom.Show("请选择树节点，修改系统类别！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (string.IsNullOrEmpty(this.txtSc_ClassName2.Text))
                {
                    MessageBoxCustom.Show("类别名称不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }

                // The stored read-only flag is checked, not the radio button on screen, so
                // changing the radio cannot unlock a read-only row.
                DataTable dtSc = SC.GetList("ID='"+this.trvSystemSet.SelectedNode.Tag.ToString() + "'", "ID desc").Tables[0];
                if (Convert.ToBoolean(dtSc.Rows[0]["Sc_IsReadOnly"]))
                {
                    MessageBoxCustom.Show("此节点不能修改，请选择节点！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                #region 修改
                // Sc_ClassCode, Sc_ClassParentID and Sc_CreateDatetime are not set on the model;
                // those names, with ID, form the last argument of the Update call.
                SCModel.ID = Convert.ToInt32(trvSystemSet.SelectedNode.Tag);
                SCModel.Sc_ClassName = this.txtSc_ClassName2.Text;
                SCModel.Sc_ClassRemark = this.txtSc_ClassRemark2.Text;
                if (this.radSc_IsDisableFlase2.Checked)
                {
                    SCModel.Sc_IsDisable = false;
                }
                if (this.radSc_IsDisableTrue2.Checked)
                {
                    SCModel.Sc_IsDisable = true;
                }
                if (this.radSc_IsReadOnlyFlase2.Checked)
                {
                    SCModel.Sc_IsReadOnly = false;
                }
                if (this.radSc_IsReadOnlyTrue2.Checked)
                {
                    SCModel.Sc_IsReadOnly = true;
                }
                SCModel.Sc_URL = this.txtSc_URL2.Text;
                if (this.radSc_IsEnabledURLFlase2.Checked)
                {
                    SCModel.Sc_IsEnabledURL = false;
                }
                if (this.radSc_IsEnabledURLTrue2.Checked)
                {
                    SCModel.Sc_IsEnabledURL = true;
                }
                SCModel.Sc_UpdateDatetime = System.DateTime.Now;
                // The row to update is matched on the ID column with the "=" operator, using the
                // ID set on the model.
                if (SC.Update(SCModel, "ID", "=", "ID,Sc_ClassCode,Sc_ClassParentID,Sc_CreateDatetime"))
                {
                    dataChanged = true;
                    MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                    this.txtSc_ClassCode.Text = "";
                    this.txtSc_ClassName.Text = "";
                    this.txtSc_ClassCode2.Text = "";
                    this.txtSc_ClassName2.Text = "";
                    this.txtSc_ClassRemark2.Text = "";
                    this.txtSc_URL2.Text = "";
                    this.radSc_IsDisableFlase2.Checked = true;
                    this.radSc_IsEnabledURLFlase2.Checked = true;
                    this.radSc_IsReadOnlyFlase2.Checked = true;
                    this.trvSystemSet.Nodes.Clear();
                    FrmSystemSet_Load(sender, e);
                }
                else
                {
                    MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                }
                #endregion
            }
            catch
            {
                // Every exception ends here, including the root label being selected after a
                // category: the edit panel keeps the earlier row, but the root has no Tag, so
                // Tag.ToString() throws.
                MessageBoxCustom.Show("请选择你要修改的节点", "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void trvSystemSet_AfterCheck(object sender, TreeViewEventArgs e)
        {
            CheckControl(e);
        }

        #region 树操作事件
        /// <summary>
        /// Public and static so any tree view's AfterCheck handler can reuse it with only the event
        /// arguments.
        /// </summary>
        public static void CheckControl(TreeViewEventArgs e)
        {
            // Setting Checked from code raises AfterCheck again with TreeViewAction.Unknown;
            // skipping that action keeps the cascades below from re-entering this method for every
            // node they change.
            if (e.Action != TreeViewAction.Unknown)
            {
                if (e.Node != null && !Convert.IsDBNull(e.Node))
                {
                    //父节点……
                    CheckParentNode(e.Node);
                    //子节点……
                    if (e.Node.Nodes.Count > 0)
                    {
                        // The parents are updated before the children, but the node's own state
                        // does not change, so the order does not alter the result.
                        CheckAllChildNodes(e.Node, e.Node.Checked);
                    }
                }
            }
        }
        //实现当父节点的Checked属性改变时,实现对子节点的递归操作.
        private static void CheckAllChildNodes(TreeNode pn, bool IsChecked)
        {
            // Every descendant gets the same state; for example unchecking a parent whose
            // grandchildren were checked clears all of them.
            foreach (TreeNode tn in pn.Nodes)
            {
                //改变所有子节点的Checked 
                tn.Checked = IsChecked;
                if (tn.Nodes.Count > 0)
                {
                    CheckAllChildNodes(tn, IsChecked);
                }
            }
        }
        //实现当子节点的Checked属性改变时,实现对父节点的递归操作.
        private static void CheckParentNode(TreeNode curNode)
        {
            // A parent ends checked when at least one of its children is checked, the changed node
            // included, and this is repeated up to the top node.
            bool _isChecked = false;
            if (curNode.Parent != null)
            {
                foreach (TreeNode pn in curNode.Parent.Nodes)
                {
                    //判断兄弟节点的Checked属性值
                    if (pn.Checked)
                    {
                        _isChecked = true;
                        break;
                    }
                }
                // Example: parent P with children A and B both checked; unchecking A leaves P
                // checked because of B, then unchecking B clears P and the rule repeats for P's
                // own parent.
                if (_isChecked)
                {
                    curNode.Parent.Checked = true;
                    CheckParentNode(curNode.Parent);
                }
                else
                {
                    curNode.Parent.Checked = false;
                    CheckParentNode(curNode.Parent);
                }
            }
        }
        #endregion


        /// <summary>
        /// Deletes the selected category row, writes a log entry and removes wage commission
        /// settings stored under the deleted code.
        /// </summary>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // A null SelectedNode throws here instead and is reported by the catch at the end.
                if (string.IsNullOrEmpty(this.trvSystemSet.SelectedNode.Text))
                {
                    MessageBoxCustom.Show("请选择你要删除的节点！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (this.trvSystemSet.SelectedNode.Text == "系统类别")
                {
                    MessageBoxCustom.Show("此节点不能删除，请选择节点！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                Model_ErpSystemCategory SCModel = new Model_ErpSystemCategory();
                BLL.BLL_ErpSystemCategory SC = new BLL_ErpSystemCategory();
                DataTable dtSc = SC.GetList("ID='" + this.trvSystemSet.SelectedNode.Tag.ToString() + "'", "ID desc").Tables[0];
                // The stored Sc_IsDelete flag, not the form, decides whether the row may be
                // deleted.
                if (Convert.ToBoolean(dtSc.Rows[0]["Sc_IsDelete"]))
                {
                    MessageBoxCustom.Show("此节点不能删除，请选择节点！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // The ID comes from the fetched row, so the database's value is what is passed to
                // Delete.
                int I = Convert.ToInt32(dtSc.Rows[0]["ID"]);
                // Nothing is changed unless the user answers Yes.
                if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The log entry and the wage commission cleanup run only after Delete returns
                    // true.
                    if (SC.Delete(I))
                    {
                        //添加日志
                        BLL.BLL_ErpSystemLogs SLogs = new BLL_ErpSystemLogs();
                        Model_ErpSystemLogs sysLogModel = new Model_ErpSystemLogs();
                        sysLogModel.Slogs_Type = "user";
                        sysLogModel.Slogs_Topic = "删除系统设置";
                        sysLogModel.Slogs_Content = "删除系统设置名称：" + this.txtSc_ClassName2.Text.Trim();
                        sysLogModel.Slogs_UserName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        sysLogModel.Slogs_IP = "";
                        sysLogModel.Slogs_CreateDatetime = System.DateTime.Now;
                        sysLogModel.Slogs_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        SLogs.Add(sysLogModel);
                        BLL.BLL_ErpWageCommissionSet bllwcs = new BLL_ErpWageCommissionSet();
                        // The code comes from the edit panel, which the selection handler filled
                        // from this row; quotes are doubled before it goes into the filter.
                        bllwcs.DeleteWageCommissionSet("Wcs_TypeCode='" + txtSc_ClassCode2.Text.Replace("'", "''") + "'");
                        dataChanged = true;
                        MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                        this.txtSc_ClassCode.Text = "";
                        this.txtSc_ClassName.Text = "";
                        this.txtSc_ClassCode2.Text = "";
                        this.txtSc_ClassName2.Text = "";
                        this.txtSc_ClassRemark2.Text = "";
                        this.txtSc_URL2.Text = "";
                        this.radSc_IsDisableFlase2.Checked = true;
                        this.radSc_IsEnabledURLFlase2.Checked = true;
                        this.radSc_IsReadOnlyFlase2.Checked = true;
                        this.trvSystemSet.Nodes.Clear();
                        // The panel is emptied and the tree rebuilt so the deleted node disappears
                        // and no stale code remains for a later update.
                        FrmSystemSet_Load(sender, e);
                    }
                    else
                    {
                        MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
                    }
                }
            }
            catch
            {
                // Every exception is reported with this one message, whatever its cause.
                MessageBoxCustom.Show("请选择你要删除的节点", "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Closing raises FormClosed, where dataChanged sets the dialog result.
        /// </summary>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
