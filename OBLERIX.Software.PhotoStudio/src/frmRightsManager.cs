/*
 * Manages roles and users. The constructor gives both list views a tile layout with the shared
 * image list, wires the events and loads the roles; selecting a role reloads its users and its
 * rights tree. The tree is built from the role's stored permission value through DAL_UserRights.
 * Interface blocks come from the system menu and tool groups; function blocks come from
 * Function-category RightsValue properties of Model_UserRights. Each child is keyed by name and
 * checked when its key value is above 0. Saving walks the tree back into RightsValue objects,
 * packs them into Rp_PermissionValue and reloads the cached role list, while role membership is a
 * comma-separated list of role marks on each user.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.ComponentLibrary.ChatListControl;
using OBLERIX.CustomAttributes;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.WinAPI;

namespace OBLERIX.Software.PhotoStudio
{
    /// <summary>
    /// 权限管理：列出角色与用户，新建角色、设置角色权限（功能权限与界面权限），
    /// 打开添加角色用户、设置用户角色、用户专属权限、操作权限项的窗口并保存它们的结果；
    /// 图标列表和权限名称为这些窗口共用
    /// </summary>
    public class frmRightsManager : OBLERIX.Software.UI.frmRightsManager
    {
        /// <summary>
        /// Created on first access and then shared by every caller, so all these lists use the same
        /// image instances.
        /// </summary>
        private static ImageList smallImagelist;

        /// <summary>
        /// 用户与角色列表的图标：0 男用户，1 女用户，2 角色
        /// </summary>
        public static ImageList SmallImagelist
        {
            get
            {
                if (smallImagelist == null)
                {
                    smallImagelist = new ImageList();
                    smallImagelist.ColorDepth = ColorDepth.Depth32Bit;
                    smallImagelist.ImageSize = new System.Drawing.Size(24, 24);
                    // The order of these Adds fixes the indexes used by ImageIndex: male avatar,
                    // female avatar, role.
                    smallImagelist.Images.Add(CustomPublicMethod.GetMenuItemImage(@"\Avatar\Tx5.png"));
                    smallImagelist.Images.Add(CustomPublicMethod.GetMenuItemImage(@"\Avatar\Tx1.png"));
                    smallImagelist.Images.Add(CustomPublicMethod.GetMenuItemImage(@"\Rights\Role.png"));
                }
                return smallImagelist;
            }
        }

        /// <summary>
        /// 取权限枚举值的显示名称（ControlProperty 特性的标签，没有特性时为枚举名）
        /// </summary>
        public static string ConvertEnumToDescription(Enum value)
        {
            // A value that is not a single defined member, such as an undefined number, has no
            // matching field. GetField then returns null and the plain ToString text is returned.
            FieldInfo field = value.GetType().GetField(value.ToString());
            if (field != null)
            {
                object[] attributes = field.GetCustomAttributes(typeof(ControlPropertyAttribute), false);
                if (attributes.Length > 0)
                {
                    return ((ControlPropertyAttribute)attributes[0]).LabelText;
                }
            }
            return value.ToString();
        }

        BLL_ErpRolePermission roleBll = new BLL_ErpRolePermission();
        BLL_ErpUser userBll = new BLL_ErpUser();

        public frmRightsManager()
        {
            // Both lists share the image list and a 170×28 tile layout.
            foreach (ListView list in new ListView[] { listViewRoles, listViewUsers })
            {
                list.SmallImageList = SmallImagelist;
                list.LargeImageList = SmallImagelist;
                list.View = View.Tile;
                list.TileSize = new System.Drawing.Size(170, 28);
            }
            listViewRoles.SelectedIndexChanged += new EventHandler(listViewRoles_SelectedIndexChanged);
            treeViewRights.AfterCheck += new TreeViewEventHandler(treeViewRights_AfterCheck);
            btnAddRole.Click += new EventHandler(btnAddRole_Click);
            btnAddRoleUser.Click += new EventHandler(btnAddRoleUser_Click);
            btnRemoveRoleUser.Click += new EventHandler(btnRemoveRoleUser_Click);
            btnUserRoles.Click += new EventHandler(btnUserRoles_Click);
            btnExclusiveCompetence.Click += new EventHandler(btnExclusiveCompetence_Click);
            btnOperatingAuthority.Click += new EventHandler(btnOperatingAuthority_Click);
            btnSaveRights.Click += new EventHandler(btnSaveRights_Click);
            // Loads the roles and all users. No role is selected yet, so the rights tree stays
            // empty until one is chosen.
            BindRoles();
        }

        /// <summary>
        /// 当前选择的角色（选“全部用户”时为 null）
        /// </summary>
        public Model_ErpRolePermission SelectedRole
        {
            // The "全部用户" item has no Tag, so the as-cast yields null for it. Every user item has a
            // Tag, which is why SelectedUser can use a direct cast.
            get { return listViewRoles.SelectedItems.Count > 0 ? listViewRoles.SelectedItems[0].Tag as Model_ErpRolePermission : null; }
        }

        /// <summary>
        /// 当前选择的用户
        /// </summary>
        public Model_ErpUser SelectedUser
        {
            get { return listViewUsers.SelectedItems.Count > 0 ? (Model_ErpUser)listViewUsers.SelectedItems[0].Tag : null; }
        }

        #region 绑定显示内容

        private void BindRoles()
        {
            listViewRoles.Items.Clear();
            // Uses the male icon and an empty Name. Role items use the role mark as Name, so
            // btnAddRole_Click can find a new role by key.
            listViewRoles.Items.Add(new ListViewItem("全部用户") { Name = "", ImageIndex = 0 });
            foreach (Model_ErpRolePermission role in roleBll.GetModelList(""))
            {
                listViewRoles.Items.Add(new ListViewItem(role.Rp_RoleName) { Name = role.Rp_RoleMark, Tag = role, ImageIndex = 2, ToolTipText = role.Rp_Description });
            }
            BindUsers(null);
        }

        private static bool HasRole(Model_ErpUser user, string roleMark)
        {
            // The comparison is trimmed and case-insensitive: "R1, r2," holds "R2". Trailing empty
            // pieces match nothing unless roleMark is blank.
            foreach (string mark in user.User_BelongRoles.Split(','))
            {
                if (mark.Trim().ToLower() == roleMark.Trim().ToLower())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 用户列表：角色的用户，没有选择角色时为全部用户
        /// </summary>
        private void BindUsers(Model_ErpRolePermission role)
        {
            labUsers.Text = role == null ? "全部用户" : "角色用户：" + role.Rp_RoleName;
            listViewUsers.Items.Clear();
            // All users are fetched each time and filtered here by role.
            foreach (Model_ErpUser user in userBll.GetSimpleUserModelList())
            {
                if (role == null || HasRole(user, role.Rp_RoleMark))
                {
                    listViewUsers.Items.Add(new ListViewItem(user.User_Name + "[" + user.User_Account + "]") { Name = user.User_EmployeeID, Tag = user, ImageIndex = user.User_Sex == "女" ? 1 : 0 });
                }
            }
        }

        /// <summary>
        /// 角色权限树：界面权限（系统菜单栏、各工具分组的工具）与功能权限（Model_UserRights 的功能模块及其操作权限项），勾选为有权限
        /// </summary>
        private void BindRights(Model_ErpRolePermission role)
        {
            treeViewRights.Nodes.Clear();
            labRights.Text = role == null ? "角色权限" : "角色权限：" + role.Rp_RoleName;
            if (role == null)
            {
                return;
            }
            // Rebuilds the rights model from the role's stored permission value; every checked
            // state below comes from it.
            Model_UserRights rights = new DAL_UserRights(role.Rp_PermissionValue).Model;
            TreeNode menuBlock = AddBlock("系统菜单栏", Model_UserRights.GetSystemMenuPet(), PropertyCategory.SystemInterface);
            foreach (Model_SystemToolsMenu.Item menu in frmExclusiveCompetence.SystemMenuList)
            {
                // Reads only enabled top-level menus that have children, and only their enabled
                // leaf items, skipping separators and nested submenus. All of them land in the
                // single "系统菜单栏" block.
                if (!menu.Disable && menu.IsChildMenu)
                {
                    foreach (Model_SystemToolsMenu.Item item in menu.ChildItems)
                    {
                        if (!item.Disable && !item.IsChildMenu && item.Type.ToLower() != "separator")
                        {
                            // Key values are looked up under menuBlock.Name, the name from
                            // GetSystemMenuPet, which is also the name the save writes back to.
                            AddKey(menuBlock, item.Text, item.KeyName, rights.SystemInterface.GetRightsValue(menuBlock.Name));
                        }
                    }
                }
            }
            // Each enabled tool group becomes its own interface block, keyed by the group's
            // KeyName.
            foreach (Model_SystemToolsMenu.ToolsGroup group in ToolsChatListControl.ToolsGroupItems)
            {
                if (group.Disable)
                {
                    continue;
                }
                TreeNode block = AddBlock(group.Text, group.KeyName, PropertyCategory.SystemInterface);
                foreach (Model_SystemToolsMenu.Item item in group.Items)
                {
                    if (!item.Disable)
                    {
                        AddKey(block, item.Text, item.KeyName, rights.SystemInterface.GetRightsValue(group.KeyName));
                    }
                }
            }
            foreach (PropertyInfo pi in rights.GetType().GetProperties())
            {
                ControlPropertyAttribute attribute = ControlPropertyAttribute.GetControlPropertyAttribute(pi);
                // Only Function-category properties of type RightsValue become blocks. The
                // property name is kept as the block Name so the save can assign the value back.
                if (attribute == null || attribute.Category != PropertyCategory.Function || pi.PropertyType != typeof(RightsValue))
                {
                    continue;
                }
                TreeNode block = AddBlock(attribute.LabelText, pi.Name, PropertyCategory.Function);
                // The permission template lists the module's operating authorities; with no
                // template the block has no children.
                Model_ErpPermissionTemplate pet = BLL_ErpUser.GetPermissionTemplate(pi.Name);
                if (pet != null)
                {
                    foreach (string value in pet.GetPermissionValues())
                    {
                        OperatingAuthority authority = (OperatingAuthority)Enum.Parse(typeof(OperatingAuthority), value);
                        // Each key name is the authority's integer value as text; an authority
                        // with value 3 gets key "3".
                        AddKey(block, ConvertEnumToDescription(authority), ((int)authority).ToString(), (RightsValue)pi.GetValue(rights, null));
                    }
                }
            }
        }

        private TreeNode AddBlock(string text, string name, PropertyCategory category)
        {
            // Tag holds the category, which the save and the operating-authority button read to
            // tell interface blocks from function blocks.
            TreeNode block = new TreeNode(text) { Name = name, Tag = category };
            treeViewRights.Nodes.Add(block);
            return block;
        }

        private static void AddKey(TreeNode block, string text, string keyName, RightsValue value)
        {
            // A missing RightsValue or key, or a key value of 0 or less, leaves the node
            // unchecked.
            PrivilegeKey key = value == null ? null : value.GetPrivilegeKey(keyName);
            block.Nodes.Add(new TreeNode(text) { Name = keyName, Checked = key != null && key.KeyValue > 0 });
        }

        #endregion

        #region 事件

        private void listViewRoles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching roles first raises SelectedIndexChanged with nothing selected; that call
            // is ignored here.
            if (listViewRoles.SelectedItems.Count > 0)
            {
                BindUsers(SelectedRole);
                BindRights(SelectedRole);
            }
        }

        /// <summary>
        /// 勾选模块时同时勾选（或取消）它的全部权限项
        /// </summary>
        private void treeViewRights_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Unknown marks changes made by code, so the Checked assignments in this loop do not
            // cascade again. Only a user's check on a block sets its children, and checking a
            // child never changes its block.
            if (e.Action != TreeViewAction.Unknown)
            {
                foreach (TreeNode node in e.Node.Nodes)
                {
                    node.Checked = e.Node.Checked;
                }
            }
        }

        /// <summary>
        /// 新建角色
        /// </summary>
        private void btnAddRole_Click(object sender, EventArgs e)
        {
            string name = txtRoleName.Text.Trim();
            // The name must be non-empty and not already used by another role.
            if (name == "")
            {
                MessageBoxCustom.Show("角色名称不能为空！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (roleBll.Exists("Rp_RoleName", name))
            {
                MessageBoxCustom.Show("角色名称“" + name + "”已经存在！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            Model_ErpRolePermission role = new Model_ErpRolePermission();
            role.Rp_RoleMark = roleBll.GetNewRoleMark();
            role.Rp_RoleName = name;
            role.Rp_Description = txtRoleDescription.Text.Trim();
            role.Rp_CreateDatetime = DateTime.Now;
            role.Rp_CreateName = BLL_ErpUser.UsersModel.User_EmployeeID;
            role.Rp_UpdateDatetime = DateTime.Now;
            role.Rp_UpdateName = BLL_ErpUser.UsersModel.User_EmployeeID;
            role.Rp_DividedShop = SuccessfulLogin.GetCompanyInfoID();
            if (roleBll.Add(role))
            {
                // Reloads the cached role list, then reselects the new role by its mark. That
                // raises SelectedIndexChanged, which shows the new role's users and rights.
                BLL_ErpUser.LoadRolePermissionList();
                txtRoleName.Text = "";
                txtRoleDescription.Text = "";
                BindRoles();
                listViewRoles.Items[role.Rp_RoleMark].Selected = true;
            }
            else
            {
                MessageBoxCustom.Show("新建角色失败！", "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 保存角色权限
        /// </summary>
        private void btnSaveRights_Click(object sender, EventArgs e)
        {
            Model_ErpRolePermission role = SelectedRole;
            if (role == null)
            {
                MessageBoxCustom.Show("请先选择角色！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // Starting from the stored value keeps any part of the model that the tree does not
            // show.
            DAL_UserRights rightsDal = new DAL_UserRights(role.Rp_PermissionValue);
            foreach (TreeNode block in treeViewRights.Nodes)
            {
                RightsValue value = new RightsValue();
                foreach (TreeNode key in block.Nodes)
                {
                    // Every key is written, checked ones as "name:1" and unchecked ones as
                    // "name:0"; for example, key "3" unchecked becomes "3:0".
                    value.Add(new PrivilegeKey(key.Name + ":" + (key.Checked ? 1 : 0)));
                }
                // Interface blocks go into SystemInterface under the block name; function blocks
                // replace the model property of the same name.
                if ((PropertyCategory)block.Tag == PropertyCategory.SystemInterface)
                {
                    rightsDal.Model.SystemInterface.Add(value, block.Name);
                }
                else
                {
                    CustomPublicMethod.SetPropertyValue(rightsDal.Model, block.Name, value);
                }
            }
            // Repacks the whole model into the role's stored value before the update. The role
            // cache is reloaded only after a successful save.
            role.Rp_PermissionValue = rightsDal.GetPermissionValue(rightsDal.Model);
            role.Rp_UpdateDatetime = DateTime.Now;
            role.Rp_UpdateName = BLL_ErpUser.UsersModel.User_EmployeeID;
            if (roleBll.Update(role))
            {
                BLL_ErpUser.LoadRolePermissionList();
                MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
            }
            else
            {
                MessageBoxCustom.Show("保存失败！", "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 保存用户的所属角色（角色标识以逗号分隔）
        /// </summary>
        private void SaveUserRoles(Model_ErpUser user, string belongRoles)
        {
            // Reloads the full user by ID and changes only User_BelongRoles, so the update writes
            // the other fields back as they were read.
            Model_ErpUser model = userBll.GetModel(user.ID);
            model.User_BelongRoles = belongRoles;
            userBll.Update(model);
        }

        /// <summary>
        /// 给角色添加用户（添加角色用户窗口选择的用户）
        /// </summary>
        private void btnAddRoleUser_Click(object sender, EventArgs e)
        {
            Model_ErpRolePermission role = SelectedRole;
            if (role == null)
            {
                MessageBoxCustom.Show("请先选择角色！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            using (frmAddRoleUser frm = new frmAddRoleUser())
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    foreach (Model_ErpUser user in frm.RetSimpleUserModelList)
                    {
                        // Users already in the role are skipped. For the others the mark is
                        // appended with a trailing comma: "A," plus role B gives "A,B,", or just
                        // "B," when the role's Rp_Type is 0.
                        if (!HasRole(user, role.Rp_RoleMark))
                        {
                            // 类型0的角色（如超级管理员）独占，替换用户原有的角色
                            SaveUserRoles(user, (role.Rp_Type == 0 ? "" : user.User_BelongRoles) + role.Rp_RoleMark + ",");
                        }
                    }
                    // 本店的用户权限表（tb_UserRightsTable）同样加上该角色
                    userBll.UpdateUserBelongRoles(role.Rp_RoleMark, frm.RetSimpleUserModelList.ConvertAll(u => u.User_EmployeeID).ToArray(), SuccessfulLogin.GetCompanyInfoID());
                }
            }
            // The list is refreshed whether or not the dialog was confirmed.
            BindUsers(role);
        }

        /// <summary>
        /// 把选择的用户移出当前角色
        /// </summary>
        private void btnRemoveRoleUser_Click(object sender, EventArgs e)
        {
            Model_ErpRolePermission role = SelectedRole;
            Model_ErpUser user = SelectedUser;
            if (role == null || user == null)
            {
                MessageBoxCustom.Show("请先选择角色和用户！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            string belongRoles = "";
            // Rebuilds the list without the role and drops blank pieces: removing "b" from "A,
            // B,C," gives "A,C,".
            foreach (string mark in user.User_BelongRoles.Split(','))
            {
                if (mark.Trim().Length > 0 && mark.Trim().ToLower() != role.Rp_RoleMark.Trim().ToLower())
                {
                    belongRoles += mark.Trim() + ",";
                }
            }
            SaveUserRoles(user, belongRoles);
            userBll.UpdateUserBelongRoles(role.Rp_RoleMark, new string[] { user.User_EmployeeID }, SuccessfulLogin.GetCompanyInfoID(), false);
            BindUsers(role);
        }

        /// <summary>
        /// 设置选择用户的所属角色（设置用户角色窗口选择的角色）
        /// </summary>
        private void btnUserRoles_Click(object sender, EventArgs e)
        {
            Model_ErpUser user = SelectedUser;
            if (user == null)
            {
                MessageBoxCustom.Show("请先选择用户！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            using (frmAddRoleGroup frm = new frmAddRoleGroup() { CurrentUserModel = user })
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen roles replace the user's whole list. Choosing none saves an empty
                    // string, which leaves the user in no role.
                    string belongRoles = "";
                    foreach (Model_ErpRolePermission role in frm.SelectRolePModelList)
                    {
                        belongRoles += role.Rp_RoleMark + ",";
                    }
                    SaveUserRoles(user, belongRoles);
                }
            }
            // Refreshes with the currently selected role, so a user who left that role drops out
            // of the list.
            BindUsers(SelectedRole);
        }

        /// <summary>
        /// 选择用户的专属权限
        /// </summary>
        private void btnExclusiveCompetence_Click(object sender, EventArgs e)
        {
            Model_ErpUser user = SelectedUser;
            if (user == null)
            {
                MessageBoxCustom.Show("请先选择用户！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // The list is reloaded after the dialog closes, whatever its result.
            using (frmExclusiveCompetence frm = new frmExclusiveCompetence(user))
            {
                frm.ShowDialog(this);
            }
            BindUsers(SelectedRole);
        }

        /// <summary>
        /// 设置选择的功能模块有哪些操作权限项（权限模板）
        /// </summary>
        private void btnOperatingAuthority_Click(object sender, EventArgs e)
        {
            TreeNode block = treeViewRights.SelectedNode;
            // A selected key node is replaced by its block. The tree has two levels, so a block's
            // Parent is null.
            if (block != null && block.Parent != null)
            {
                block = block.Parent;
            }
            if (block == null || (PropertyCategory)block.Tag != PropertyCategory.Function)
            {
                MessageBoxCustom.Show("请选择功能权限模块！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // When no template is stored, a new one named after the block text is passed in.
            Model_ErpPermissionTemplate pet = BLL_ErpUser.GetPermissionTemplate(block.Name) ?? new Model_ErpPermissionTemplate() { Pte_TemplateName = block.Text };
            using (frmAddOperatingAuthority frm = new frmAddOperatingAuthority(pet, block.Name))
            {
                frm.ShowDialog(this);
                // After a save the template cache is reloaded and the tree rebuilt from the stored
                // role value, which drops any unsaved check changes.
                if (frm.IsSave)
                {
                    BLL_ErpUser.LoadPeiTemplateList();
                    BindRights(SelectedRole);
                }
            }
        }

        #endregion
    }
}
