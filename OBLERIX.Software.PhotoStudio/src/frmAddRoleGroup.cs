/*
 * Dialog for choosing role groups, either for one user (when CurrentUserModel is set) or as a
 * batch (when it is null). The left list shows roles from the role table, which is cached in
 * RolePDaTable and filtered by RModelList on the search text. The right list holds the chosen
 * roles and is pre-filled from the user's comma-separated User_BelongRoles when a user is given.
 * Roles move right through AddRoles, which blocks duplicates, blocks everything once an
 * "administrators" entry is present, and lets an Rp_Type 0 role replace the whole list. OK copies
 * the right list into SelectRolePModelList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;

namespace OBLERIX.Software.PhotoStudio
{
    /// <summary>
    /// 添加角色组
    /// </summary>
    public class frmAddRoleGroup : OBLERIX.Software.UI.frmAddRoleGroup
    {
        /// <summary>
        /// 角色表数据
        /// </summary>
        private DataTable rolePDaTable;
        /// <summary>
        /// 角色业务对象
        /// </summary>
        BLL_ErpRolePermission roleBll = new BLL_ErpRolePermission();
        /// <summary>
        /// 当前选择组列表
        /// </summary>
        private List<Model_ErpRolePermission> selectRolePModelList = new List<Model_ErpRolePermission>();
        /// <summary>
        /// 当前用户模型
        /// </summary>
        private Model_ErpUser currentUserModel;

        /// <summary>
        /// Both lists share the image list from frmRightsManager and show 170×28 tiles; every role
        /// item below uses image index 2.
        /// </summary>
        public frmAddRoleGroup()
        {
            this.Shown += new EventHandler(frmAddRoleUser_Shown);
            this.listViewUserList.SmallImageList = frmRightsManager.SmallImagelist;
            this.listViewUserList.LargeImageList = frmRightsManager.SmallImagelist;
            listViewUserList.View = View.Tile;
            listViewUserList.TileSize = new Size(170, 28);
            this.listViewHaveRoles.SmallImageList = frmRightsManager.SmallImagelist;
            this.listViewHaveRoles.LargeImageList = frmRightsManager.SmallImagelist;
            listViewHaveRoles.View = View.Tile;
            listViewHaveRoles.TileSize = new Size(170, 28);
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.txtSearch.KeyUp += new KeyEventHandler(txtSearch_KeyUp);
            this.listViewUserList.MouseDoubleClick += new MouseEventHandler(listViewUserList_MouseDoubleClick);
            this.listViewHaveRoles.MouseDoubleClick+=new MouseEventHandler(listViewHaveRoles_MouseDoubleClick);
            this.listViewHaveRoles.KeyUp += new KeyEventHandler(listViewHaveRoles_KeyUp);
            this.buttonRoleAdd.Click += new EventHandler(buttonRoleAdd_Click);
            this.listViewHaveRoles.Click += new EventHandler(listViewHaveRoles_Click);
            this.listViewUserList.Click+=new EventHandler(listViewUserList_Click);
            this.Load += new EventHandler(frmAddRoleGroup_Load);
        }

        /// <summary>
        /// OK is enabled only when GetRights reports 权限管理员权限 in the current user's
        /// SystemRightsManagement rights, so other users can browse and pick roles but cannot
        /// confirm.
        /// </summary>
        private void frmAddRoleGroup_Load(object sender, EventArgs e)
        {
            if (OBLERIX.BLL.BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.SystemRightsManagement, OBLERIX.CustomAttributes.OperatingAuthority.权限管理员权限))
            {
                this.btnOK.Enabled = true;
            }
            else
            {
                this.btnOK.Enabled = false;
            }
        }

        private void listViewUserList_Click(object sender, EventArgs e)
        {
            if (this.listViewUserList.SelectedItems != null && this.listViewUserList.SelectedItems.Count > 0)
            {
                ShowDescription(this.listViewUserList.SelectedItems[0]);
            }
        }

        private void listViewHaveRoles_Click(object sender, EventArgs e)
        {
            if (this.listViewHaveRoles.SelectedItems != null && this.listViewHaveRoles.SelectedItems.Count > 0)
            {
                ShowDescription(this.listViewHaveRoles.SelectedItems[0]);
            }
        }

        /// <summary>
        /// 显示描述
        /// </summary>
        private void ShowDescription(ListViewItem item)
        {
            // Items without a Tag are ignored; a tagged item puts its role name and description in
            // the label.
            if (item.Tag != null)
            {
                Model_ErpRolePermission rolePModel = (Model_ErpRolePermission)item.Tag;
                this.labelEx2.Text = "描述：“" + rolePModel.Rp_RoleName + "”  " + rolePModel.Rp_Description;
            }
        }
        /// <summary>
        /// 添加
        /// </summary>
        private void buttonRoleAdd_Click(object sender, EventArgs e)
        {
            // Adds each selected role in order and stops at the first one AddRoles rejects, so
            // selections after a duplicate or an administrators block are not tried.
            if (this.listViewUserList.SelectedItems != null && this.listViewUserList.SelectedItems.Count > 0)
            {
                foreach (ListViewItem item in this.listViewUserList.SelectedItems)
                {
                    if (item.Tag != null)
                    {
                        Model_ErpRolePermission role = (Model_ErpRolePermission)item.Tag;
                        if (!AddRoles(role))
                        {
                            break;
                        }
                    }
                }
            }
        }

        private bool AddRoles( Model_ErpRolePermission role)
        {
            string roleMark = role.Rp_RoleMark;
            // Chosen items are keyed by the bare role mark, while left-list items use "lvItem"
            // plus the mark, so ContainsKey here only finds roles already on the right. An item
            // keyed "administrators" on the right blocks every further addition.
            if (!this.listViewHaveRoles.Items.ContainsKey(roleMark) && !this.listViewHaveRoles.Items.ContainsKey("administrators"))
            {
                ListViewItem itemRoleU = new ListViewItem();
                itemRoleU.Text = role.Rp_RoleName;
                itemRoleU.Name = roleMark;
                itemRoleU.Tag = role;
                itemRoleU.ImageIndex = 2;
                itemRoleU.ToolTipText = role.Rp_Description;
                // A role of Rp_Type 0 replaces everything chosen so far; for example, with A and B
                // chosen, adding such a role leaves only that role.
                if (role.Rp_Type == 0)
                {   //清空列表
                    this.listViewHaveRoles.Items.Clear();
                }
                this.listViewHaveRoles.Items.Add(itemRoleU);
                return true;
            }
            else
            {
                // Only one reason is reported, and the administrators block takes precedence over
                // the duplicate message; returning false ends the caller's loop.
                if (this.listViewHaveRoles.Items.ContainsKey("administrators"))
                {
                    MessageBoxCustom.Show("当前用户已添另“超级管理员组”已拥有最高权限“\r\n要添加其它角色请删除“超级管理员组”角色后重试。",
                        "提示消息!", MessageBoxButtons.OK);
                }
                else if (this.listViewHaveRoles.Items.ContainsKey(roleMark))
                {
                    MessageBoxCustom.Show("要添加的角色“"+role.Rp_RoleName+"”已经存在",
                        "提示消息!", MessageBoxButtons.OK);
                }
            }
            return false;
        }

        private void listViewHaveRoles_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (this.listViewHaveRoles.SelectedItems != null && this.listViewHaveRoles.SelectedItems.Count > 0)
                {
                    // The count is captured before removing, and SelectedItems[0] is removed each
                    // time because the selection shrinks as items leave; stepping through a rising
                    // index would skip items.
                    for (int i = this.listViewHaveRoles.SelectedItems.Count, j = 0; j < i; j++)
                    {
                        this.listViewHaveRoles.Items.Remove(this.listViewHaveRoles.SelectedItems[0]);
                    }
                }
            }
        }
        /// <summary>
        /// Double-click removes only the first selected role from the chosen list.
        /// </summary>
        private void listViewHaveRoles_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.listViewHaveRoles.SelectedItems != null && this.listViewHaveRoles.SelectedItems.Count > 0)
            {
                this.listViewHaveRoles.Items.Remove(this.listViewHaveRoles.SelectedItems[0]);
            }
        }


        void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Return triggers the same rebind as the search button.
            if (e.KeyCode == Keys.Return)
            {
                txtSearch.Multiline = false;
                BindRoleUserList();
            }
        }

        /// <summary>
        /// 用户列表
        /// </summary>
        public DataTable RolePDaTable
        {
            get
            {
                // The role table is loaded on first read and reused by every later search;
                // assigning the property replaces the cached table.
                if (rolePDaTable == null)
                {
                    rolePDaTable = roleBll.GetRolePermissionDataTable();
                }
                return rolePDaTable;
            }
            set { rolePDaTable = value; }
        }

        #region 
        /// <summary>
        /// 当前窗体显示事件
        /// </summary>
        private void frmAddRoleUser_Shown(object sender, EventArgs e)
        {
            txtSearch.Multiline = false;
            BindRoleUserList();
        }

        public List<Model_ErpRolePermission> SelectRolePModelList
        {
            get { return selectRolePModelList; }
            set { selectRolePModelList = value; }
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 确定的按钮事件
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Walks the chosen roles in list order and appends those whose Rp_Type is not 0. At
            // the first type-0 role, the result is cleared to hold just that role and the walk
            // stops; for example, [A, S (type 0), B] yields [S]. Results are appended to whatever
            // SelectRolePModelList already holds, and OK is returned even when nothing was chosen.
            if (this.listViewHaveRoles.Items != null && this.listViewHaveRoles.Items.Count > 0)
            {
                foreach (ListViewItem item in this.listViewHaveRoles.Items)
                {
                    if (item.Tag != null)
                    {   
                        Model_ErpRolePermission rolePModel = (Model_ErpRolePermission)item.Tag;
                        if (rolePModel.Rp_Type != 0)
                        {
                            SelectRolePModelList.Add(rolePModel);
                        }
                        else
                        {
                            SelectRolePModelList.Clear();
                            SelectRolePModelList.Add(rolePModel);
                            break;
                        }
                    }
                }
            }
            this.DialogResult = DialogResult.OK;
        }

        void listViewUserList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.listViewUserList.SelectedItems != null && this.listViewUserList.SelectedItems.Count > 0)
            {
                // Double-click adds one role and ignores the result of AddRoles, since there is no
                // further selection to stop.
                if (this.listViewUserList.SelectedItems[0].Tag != null)
                {
                    Model_ErpRolePermission role = (Model_ErpRolePermission)this.listViewUserList.SelectedItems[0].Tag;
                  AddRoles(role);
                }
            }
        }

        /// <summary>
        /// 搜索事件
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindRoleUserList();
        }

        /// <summary>
        /// 查询显示出来的角色组列表
        /// </summary>
        public List<Model_ErpRolePermission> RModelList
        {
            get 
            {
                // Every read re-runs the filter against the cached table and builds a new list.
                // Single quotes are doubled for the DataTable.Select expression, so input a'b
                // becomes like '%a''b%'. An empty search selects the rows with id>0.
                if (this.txtSearch.Text.Trim().Length > 0)
                {
                    rModelList = roleBll.DataTableToList(RolePDaTable.
                        Select(" Rp_RoleName like '%" + this.txtSearch.Text.Trim().Replace("'", "''") + "%' "));
                }
                else
                {
                    rModelList = roleBll.DataTableToList(RolePDaTable.Select(" id>0 "));
                }
                return rModelList; 
            }
        }

        /// <summary>
        /// 当前用户模型
        /// </summary>
        public Model_ErpUser CurrentUserModel
        {
            get { return currentUserModel; }
            set { currentUserModel = value; }
        }
        /// <summary>
        /// Holds the list from the latest read of RModelList; the getter overwrites it on each
        /// access.
        /// </summary>
        private List<Model_ErpRolePermission> rModelList= new List<Model_ErpRolePermission>();

        #endregion

        #region 绑定显示内容
        /// <summary>
        /// 绑定角色组列表
        /// </summary>
        private void BindRoleUserList()
        {
            // Rebuilds only the left list; the right list is not cleared here, so chosen roles
            // survive a new search.
            this.listViewUserList.Items.Clear();
            // Each use of RModelList in this loop goes through the getter, so the table is
            // filtered again on every access.
            for (int i = 0; i < RModelList.Count; i++)
            {
                //添加到角色列表中
                ListViewItem itemRoleU = new ListViewItem();
                itemRoleU.Text = RModelList[i].Rp_RoleName;
                itemRoleU.Name = "lvItem" + RModelList[i].Rp_RoleMark;
                itemRoleU.Tag = RModelList[i];
                itemRoleU.ImageIndex =2;
                itemRoleU.ToolTipText =RModelList[i].Rp_Description;
                this.listViewUserList.Items.Add(itemRoleU);

                if (CurrentUserModel != null)
                {
                    // Replace only has an effect the first time, because "{0}" is gone afterwards;
                    // if no role matches the search, the loop body never runs and the caption
                    // keeps its placeholder.
                    this.Text = this.Text.Replace("{0}", "   当前选择用户：" + CurrentUserModel.User_Name + "[" + CurrentUserModel.User_Account + "]");
                    //将原先已经有的权限显示在右边
                    string[] arrRoles = CurrentUserModel.User_BelongRoles.Split(',');
                    foreach (string roleMark in arrRoles)
                    {
                        // Marks from User_BelongRoles are compared trimmed and case-insensitively,
                        // and the ContainsKey check stops a role from being added twice across
                        // repeated searches.
                        if (roleMark.Trim().ToLower() == RModelList[i].Rp_RoleMark.Trim().ToLower()
                            && !this.listViewHaveRoles.Items.ContainsKey(RModelList[i].Rp_RoleMark))
                        {
                            ListViewItem itemHaveRole = new ListViewItem();
                            itemHaveRole.Text = itemRoleU.Text;
                            itemHaveRole.Name = RModelList[i].Rp_RoleMark;
                            itemHaveRole.Tag = RModelList[i];
                            itemHaveRole.ImageIndex = itemRoleU.ImageIndex;
                            itemHaveRole.ToolTipText = itemRoleU.ToolTipText;
                            this.listViewHaveRoles.Items.Add(itemHaveRole);
                        }
                    }
                }
                else
                {
                    // Without a current user, the caption reports batch mode instead.
                    this.Text = this.Text.Replace("{0}", "    当前为批量设置");
                }
                
            }
        }
        #endregion
    }
}
