/*
 * Lets an operator view and edit one user's own rights on top of the rights that user inherits
 * from roles, on a function-rights tab and a screen-items tab. Load builds each tab as rows. Each
 * row is a block checkbox linked through Tag to a panel of item checkboxes. Function templates
 * come from attributed Model_UserRights properties, and screen templates come from the quick
 * tools, the system menu and the tool groups. Shown then uses a background worker to fill the role
 * list, paint the merged role rights as Indeterminate, overlay the user's stored values and record
 * the resulting serialized string. Save serializes the checkboxes the same way and writes through
 * BLL_ErpUser only when that string differs, while the CheckedWhetherlinked flag decides whether a
 * change cascades between a block and its items.
 */
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.ComponentLibrary.ChatListControl;
using OBLERIX.Command;
using OBLERIX.CustomAttributes;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.WinAPI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;



namespace OBLERIX.Software.PhotoStudio
{
    /// <summary>
    /// 权限设置授权它人窗口类【注意修改权限配置涉及到新增的菜单，工具栏等都在GetEffectivePermissionsTemplateList()的Controls权限配置中SystemMenuPet】
    /// 删除则在权限设置授权它人窗口自动移除
    /// </summary>
    public class frmExclusiveCompetence : UI.frmExclusiveCompetence
    {
        /// <summary>
        /// These caches are static, so every instance of this window shares them for the life of
        /// the process. Menu and quick-tool lists load once, on first use.
        /// </summary>
        private static BLL_SystemToolsMenu bllMenu = new BLL_SystemToolsMenu(false);
        /// <summary>
        /// Stays null until the SystemMenuList getter first reads it. Nothing in this class sets it
        /// back to null, so later menu changes are not picked up while the process runs.
        /// </summary>
        private static List<Model_SystemToolsMenu.Item> systemMenuList = null;
        /// <summary>
        /// Filled by the QuickToolsItems getter on first read and kept for the process after that,
        /// like the system menu cache.
        /// </summary>
        private static List<Model_SystemToolsMenu.Item> quickToolsItems = null;
        /// <summary>
        /// Starts false for each new window. Only a successful save in btnRolesSave_Click changes
        /// it.
        /// </summary>
        private bool isSaveUserCompetenceValueSuccess;
        /// <summary>
        /// Despite its name, this DAL is built from the edited user's own User_Competence string,
        /// not from any role value. Both GetCurrentUrhModel and serialization on save go through
        /// it.
        /// </summary>
        private DAL_UserRights currentRoleUrhDal;
        /// <summary>
        /// The user being edited, passed to the constructor. The title, the role matching, the
        /// competence parsing and the save all read it, so the window needs a non-null user with
        /// non-null competence and role strings.
        /// </summary>
        private Model_ErpUser currentUserModel;
        /// <summary>
        /// Holds the merged role rights after LoadUserRights. GetSelectPermissionValue also uses it
        /// as the container it writes the checkbox states into, so after the snapshot in Shown it
        /// reflects the screen rather than the roles.
        /// </summary>
        private Model_UserRights currentRoleUrhModel;
        /// <summary>
        /// The model parsed from the user's own competence string. It is null when that string is
        /// blank.
        /// </summary>
        private Model_UserRights currentUrhModel;
        /// <summary>
        /// Off by default. Only the two MouseDown handlers turn it on, and the change handlers and
        /// the loading code turn it off again.
        /// </summary>
        private bool checkedWhetherlinked = false;
        //旧的权限值
        private string oldPermissionValue = "";
        private BLL_ErpUser userBll = new BLL_ErpUser();
        /// <summary>
        /// Control.Invoke takes a Delegate, and an anonymous method needs a concrete delegate type
        /// to convert to. This parameterless type is that type for every Invoke call below.
        /// </summary>
        public delegate void UpdateControl();

        /// <summary>
        /// Only wires events here and builds no rows. WinForms raises Load before Shown, so the
        /// checkbox tables from Load exist before Shown loads rights into them.
        /// </summary>
        public frmExclusiveCompetence(Model_ErpUser currentUserModel)
        {
            this.currentUserModel = currentUserModel;
            this.Shown += new EventHandler(frmExclusiveCompetence_Shown);
            // Both image lists point at the shared frmRightsManager list, so the role items'
            // ImageIndex picks from that same list in either view.
            listViewHaveRoles.SmallImageList = frmRightsManager.SmallImagelist;
            listViewHaveRoles.LargeImageList = frmRightsManager.SmallImagelist;
            // Tile view with a fixed 170 by 28 tile shows each role as a compact icon-and-name
            // cell.
            listViewHaveRoles.View = View.Tile;
            listViewHaveRoles.TileSize = new System.Drawing.Size(170, 28);
            // Double buffering limits flicker while many checkboxes change state in quick
            // succession during loading and select-all.
            this.DoubleBuffered = true;//设置本窗体       
            this.Load += new EventHandler(frmExclusiveCompetence_Load);
            btnRolesSave.Click += new EventHandler(btnRolesSave_Click);
            checkBoxThreeState.CheckedChanged += new EventHandler(checkBoxThreeState_CheckedChanged);
            gbtnSelectAll.Click += new EventHandler(gbtnSelectAll_Click);
            gbtnUSelectAll.Click += new EventHandler(gbtnUSelectAll_Click);
        }

        private void gbtnUSelectAll_Click(object sender, EventArgs e)
        {
            // Tab 0 is function rights and tab 1 is screen items. Any other tab does nothing.
            switch (tbcRolesManage.SelectedIndex)
            {
                // The table holds block checkboxes directly and item checkboxes one level down in
                // panels. Both levels get the new state, so every block and every item in the tab
                // is unchecked.
                case 0: SetPrivilegesAllCheckState(CheckStateEx.Unchecked, this.tableLayoutPanelRoles.Controls); break;
                case 1: SetPrivilegesAllCheckState(CheckStateEx.Unchecked, this.tableLayoutPanelScreenShowRoles.Controls); break;
                default: return;
            }
        }

        private void gbtnSelectAll_Click(object sender, EventArgs e)
        {
            switch (tbcRolesManage.SelectedIndex)
            {
                // Same walk as the unselect button, but every block and item in the visible tab
                // becomes Checked. These are stored as 1 on save.
                case 0: SetPrivilegesAllCheckState(CheckStateEx.Checked, this.tableLayoutPanelRoles.Controls); break;
                case 1: SetPrivilegesAllCheckState(CheckStateEx.Checked, this.tableLayoutPanelScreenShowRoles.Controls); break;
                default: return;
            }
        }

        private void checkBoxThreeState_CheckedChanged(object sender, EventArgs e)
        {
            // The box's meaning is inverted: when it is checked, checkboxes get ThreeState =
            // false.
            SetPrivilegesAllThreeState(!checkBoxThreeState.Checked, this.tableLayoutPanelRoles.Controls);
            // Both tabs are switched together, whichever tab is currently visible.
            SetPrivilegesAllThreeState(!checkBoxThreeState.Checked, this.tableLayoutPanelScreenShowRoles.Controls);
        }


        /// <summary>
        /// 是否保存权限配置成功
        /// </summary>
        public bool IsSaveUserCompetenceValueSuccess
        {
            get
            {
                return isSaveUserCompetenceValueSuccess;
            }
            set
            {
                isSaveUserCompetenceValueSuccess = value;
            }
        }

        /// <summary>
        /// Saves the edited user's rights. It compares the freshly serialized checkbox string with
        /// the snapshot taken in Shown, and the write runs inside the loading helper's worker.
        /// </summary>
        private void btnRolesSave_Click(object sender, EventArgs e)
        {
            // Built on the UI thread before the worker starts, because it reads checkbox states
            // directly. The lambda below only captures the finished string.
            string selectPermissionValue = GetSelectPermissionValue();
            // The value is rebuilt from the checkboxes on every save. An identical string means
            // nothing changed, and no database write happens.
            if (OldPermissionValue == selectPermissionValue)
            {
                MessageBoxCustom.Show("未做任何修改，不需保存！", "提示消息!");
                return;
            }
            // FrmLoadHandling.LoadDoWorkMethod passes the lambda a BackgroundWorker, which is used
            // here only to show a progress text while the write runs.
            FrmLoadHandling.LoadDoWorkMethod((obj, backgroundWorker) =>
            {
                backgroundWorker.ReportProgress(0, "权限配置较多加载时间稍长，请稍等...");
                // The whole rebuilt string is passed for the user identified by User_EmployeeID,
                // not a difference from the old value. OldPermissionValue is not updated here, so
                // a later save in the same window still compares against the value loaded in
                // Shown.
                if (userBll.UpdateUserCompetenceValue(CurrentUserModel.User_EmployeeID, selectPermissionValue, ""))
                {
                    // Callers read this flag after the window closes to decide whether to refresh.
                    // It is only set on success and never reset to false.
                    IsSaveUserCompetenceValueSuccess = true;
                    MessageBoxCustom.Show("保存成功！", "提示消息!");
                }
                else
                {
                    MessageBoxCustom.Show("保存失败！", "提示消息!");
                }
            }, null);
        }

        /// <summary>
        /// 当前拥有角色权限对应Dal
        /// </summary>
        public DAL_UserRights CurrentRoleUrhDal
        {
            get
            {
                if (currentRoleUrhDal == null)
                {
                    // The DAL parses the user's stored competence string once and is then reused.
                    CurrentRoleUrhDal = new DAL_UserRights(CurrentUserModel.User_Competence);
                }
                return currentRoleUrhDal;
            }
            // Assigning null here makes the next read of the getter parse User_Competence again
            // into a fresh DAL.
            set
            {
                currentRoleUrhDal = value;
            }
        }
        /// <summary>
        /// Writes the discount and both tabs' item states into CurrentRoleUrhModel, then serializes
        /// that model with the DAL built from the user's own competence string. The snapshot in
        /// Shown and every save both go through this path, so equal screens give equal strings.
        /// </summary>
        private string GetSelectPermissionValue()
        {
            // A user with no roles has no merged model. A fresh one is created so the checkboxes
            // can still be serialized.
            if (CurrentRoleUrhModel == null)
            {
                CurrentRoleUrhModel = new Model_UserRights();
            }
            // Function rights go into named model properties, and screen rights go into the
            // SystemInterface collection, so the two calls fill separate parts of the same model.
            GetRolePrivilegesChecked(this.tableLayoutPanelRoles, CurrentRoleUrhModel, PropertyCategory.Permission);
            GetRolePrivilegesChecked(this.tableLayoutPanelScreenShowRoles, CurrentRoleUrhModel, PropertyCategory.SystemInterface);
            // The result is a single string that covers the discount, every function block and
            // every screen block.
            return CurrentRoleUrhDal.GetPermissionValue(CurrentRoleUrhModel);
        }

        /// <summary>
        /// Turns one tab's checkboxes back into model data. Each block checkbox whose Tag is its
        /// panel yields one RightsValue built from the panel's tagged items. The block's own check
        /// state is never written, only its items.
        /// </summary>
        private void GetRolePrivilegesChecked(TableLayoutPanel _tableLayoutPanel, Model_UserRights urighModel, PropertyCategory pCategory)
        {
            // With a null model nothing is written, not even the discount.
            if (urighModel == null)
                return;
            // The discount is stored in the same model as the checkbox rights, so both are part of
            // the compared value.
            urighModel.OrderDiscounts = nudOrderDiscounts.Value;
            Control.ControlCollection controls = _tableLayoutPanel.Controls;
            // Only direct children whose exact type is CheckBoxEx count here, so subclasses are
            // skipped. The panels in column 1 are reached through the block's Tag, not through
            // this loop.
            for (int i = 0; i < controls.Count; i++)
            {
                Control ctrl = controls[i];
                if (ctrl.GetType() == typeof(CheckBoxEx))
                {
                    CheckBoxEx chbox = (CheckBoxEx)ctrl;
                    if (chbox.Tag != null)
                    {
                        RightsValue rightsValue = new RightsValue();
                        // The cast expects every tagged block to carry its FlowLayoutPanel. Any
                        // other object in Tag throws InvalidCastException.
                        FlowLayoutPanel flayoutPanel = (FlowLayoutPanel)chbox.Tag;
                        foreach (Control fctrl in flayoutPanel.Controls)
                        {
                            if (fctrl.GetType() == typeof(CheckBoxEx))
                            {
                                CheckBoxEx ctbx = (CheckBoxEx)fctrl;
                                // The key starts with an empty name and is only added once the
                                // item's Tag supplies one, so untagged items add no key.
                                PrivilegeKey key = new PrivilegeKey("");
                                if (ctbx.Tag != null)
                                {
                                    // Function items hold the enum's int in Tag and screen items
                                    // hold their string value. For example, a Tag of the int 5
                                    // gives the key name "5".
                                    key.KeyName = ctbx.Tag.ToString();
                                    // Four checkbox states map onto three stored numbers: Checked
                                    // is 1, ThreeState is -1, and Unchecked or Indeterminate are
                                    // both 0. So role-inherited (Indeterminate) and unchecked
                                    // items save the same way.
                                    switch (ctbx.CurrentCheckState)
                                    {
                                        case CheckStateEx.Checked:
                                            key.KeyValue = 1;
                                            break;
                                        case CheckStateEx.ThreeState:
                                            key.KeyValue = -1;
                                            break;
                                        default:
                                            key.KeyValue = 0;
                                            break;
                                    }
                                    // Keys are added in panel order, one per tagged item, so the
                                    // serialized block lists its items in screen order.
                                    rightsValue.Add(key);
                                }
                            }
                        }
                        // A category other than the two handled here builds the RightsValue but
                        // stores nothing.
                        switch (pCategory)
                        {
                            case PropertyCategory.Permission:
                                // The serialized item list is written into the property named like
                                // the block.
                                CustomPublicMethod.SetPropertyValue(urighModel, chbox.Name, rightsValue.ToString());
                                break;
                            case PropertyCategory.SystemInterface:
                                // Screen rights are stored in a collection keyed by block name,
                                // not as model properties.
                                urighModel.SystemInterface.Add(rightsValue, chbox.Name);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The save button follows the logged-in operator's role-button right, not the rights of
        /// the user being edited.
        /// </summary>
        private void frmExclusiveCompetence_Load(object sender, EventArgs e)
        {
            //判断角色按钮权限是否开启
            if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.SystemRightsManagement, OperatingAuthority.RoleButtonOpen))
                btnRolesSave.Enabled = true;
            else
                btnRolesSave.Enabled = false;
            // Both builders run here on the UI thread. Control.Invoke on the owning thread runs
            // its delegate at once, so their Invoke calls work both here and from a worker.
            FunctionPermissions_Load();
            BindScreenShow();
        }

        /// <summary>
        /// 获取旧的权限值
        /// </summary>
        public string OldPermissionValue
        {
            get
            {
                return oldPermissionValue;
            }
            set
            {
                oldPermissionValue = value;
            }
        }

        private void frmExclusiveCompetence_Shown(object sender, EventArgs e)
        {

            FrmLoadHandling.LoadDoWorkMethod((obj, backgroundWorker) =>
                {

                    backgroundWorker.ReportProgress(0, "权限配置较多加载时间稍长，请稍等...");
                    // Must run before LoadUserRights, because GetCurrentRoleUrhModel reads the
                    // role list view this call fills.
                    BindRoleUserList();
                    LoadUserRights();
                }, null);
            // Takes a snapshot of the rights value as loaded. Save compares against this string,
            // so it has to be taken after roles and user rights have been applied to the
            // checkboxes.
            OldPermissionValue = GetSelectPermissionValue();
            // The item count is read after the load returns, so it reflects the roles bound by
            // BindRoleUserList.
            if (listViewHaveRoles.Items.Count <= 0)
            {
                // A user without roles has nothing to inherit. Ticking this box turns the
                // three-state mode off for every checkbox.
                checkBoxThreeState.Checked = true;
            }
        }
        /// <summary>
        /// Order matters here. Role rights are painted first as Indeterminate, then the user's own
        /// stored rights overwrite them. Swapping the two steps would hide the user's own grants
        /// and denials.
        /// </summary>
        private void LoadUserRights()
        {
            // Both models are fetched before any painting. The role model kept here is the same
            // object GetSelectPermissionValue later writes the checkbox states into.
            CurrentRoleUrhModel = GetCurrentRoleUrhModel();
            CurrentUrhModel = GetCurrentUrhModel();
            // A user with no roles gets a null role model, so the role pass is skipped and the
            // checkboxes keep the state they were created with.
            if (CurrentRoleUrhModel != null)
            {
                SetRolePrivilegesSpecially(this.tableLayoutPanelRoles, CurrentRoleUrhModel, PropertyCategory.Permission);
                SetRolePrivilegesSpecially(this.tableLayoutPanelScreenShowRoles, CurrentRoleUrhModel, PropertyCategory.SystemInterface);
            }
            // With a blank competence string there are no personal values, and the role pass alone
            // decides what is shown.
            if (CurrentUrhModel != null)
            {
                SetRolePrivilegesCheckStateEx(this.tableLayoutPanelRoles, CurrentUrhModel, PropertyCategory.Permission);
                SetRolePrivilegesCheckStateEx(this.tableLayoutPanelScreenShowRoles, CurrentUrhModel, PropertyCategory.SystemInterface);
            }
        }
        /// <summary>
        /// The override pass. The user's discount replaces the role discount set by the role pass,
        /// and each block's tagged items take the user's stored values. The block's state is then
        /// recomputed from its items.
        /// </summary>
        private void SetRolePrivilegesCheckStateEx(TableLayoutPanel _tableLayoutPanel, Model_UserRights urighModel, PropertyCategory pCategory)
        {
            // The numeric control belongs to the UI thread, so from the loading worker the
            // assignment is marshalled through Invoke.
            if (this.InvokeRequired)
            {
                this.Invoke(new UpdateControl(delegate
                {
                    nudOrderDiscounts.Value = urighModel.OrderDiscounts;
                }));
            }
            else
            {
                nudOrderDiscounts.Value = urighModel.OrderDiscounts;
            }
            Control.ControlCollection controls = _tableLayoutPanel.Controls;
            // The delegate is created once and reused on every pass. It captures the loop variable
            // i, which in a C# for loop is a single variable, and Invoke waits for the delegate to
            // finish, so each call reads the current row.
            UpdateControl handler = null;
            for (int i = 0; i < controls.Count; i++)
            {
                // Linking stays off while rights are loaded, so setting states from code does not
                // cascade through the block and item handlers.
                CheckedWhetherlinked = false;
                if (this.InvokeRequired)
                {
                    if (handler == null)
                    {
                        handler = delegate
                        {
                            Control ctrl = controls[i];
                            if (ctrl.GetType() == typeof(CheckBoxEx))
                            {
                                CheckBoxEx chbox = (CheckBoxEx)ctrl;
                                RightsValue rightsValue = GetUserRightsToRightsValue(chbox.Name, urighModel, pCategory);
                                if (chbox.Tag != null)
                                {
                                    FlowLayoutPanel flayoutPanel = (FlowLayoutPanel)chbox.Tag;
                                    // A block the user's value does not mention, or mentions with
                                    // no keys, keeps exactly what the role pass painted, including
                                    // the block checkbox.
                                    if (rightsValue != null && rightsValue.PivilegeKeyList.Count > 0)
                                    {
                                        foreach (Control fctrl in flayoutPanel.Controls)
                                        {
                                            if (fctrl.GetType() == typeof(CheckBoxEx))
                                            {
                                                CheckBoxEx ctbx = (CheckBoxEx)fctrl;
                                                PrivilegeKey key = null;
                                                if (ctbx.Tag != null)
                                                {
                                                    // Looked up by the same Tag string that saving uses
                                                    // as the key name, so a saved key finds its checkbox
                                                    // again here.
                                                    key = rightsValue.GetPrivilegeKey(ctbx.Tag.ToString());
                                                    CheckedWhetherlinked = false;
                                                    if (key != null)
                                                    {
                                                        // This is the reverse of the save mapping. A value
                                                        // above 0 becomes Checked and below 0 becomes
                                                        // ThreeState. A value of 0 leaves whatever state the
                                                        // role pass already set.
                                                        if (key.KeyValue > 0)
                                                        {
                                                            ctbx.CurrentCheckState = CheckStateEx.Checked;
                                                        }
                                                        else if (key.KeyValue < 0)
                                                        {
                                                            ctbx.CurrentCheckState = CheckStateEx.ThreeState;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // For example, items left Checked and Checked make the
                                        // block Checked, while Checked and Indeterminate make it
                                        // Unchecked.
                                        chbox.CurrentCheckState = GetFlowLayoutPanelAllCheckState(flayoutPanel.Controls);
                                    }
                                }
                            }
                        };
                    }
                    this.Invoke(handler);
                }
            }
        }
        /// <summary>
        /// The role pass. It sets the role discount, then shows each item that a role grants as
        /// Indeterminate and marks everything else Unchecked. It runs before the override pass so
        /// that pass can replace only the items the user set.
        /// </summary>
        private void SetRolePrivilegesSpecially(TableLayoutPanel _tableLayoutPanel, Model_UserRights urighModel, PropertyCategory pCategory)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new UpdateControl(delegate
                {
                    nudOrderDiscounts.Value = urighModel.OrderDiscounts;
                }));
            }
            else
            {
                nudOrderDiscounts.Value = urighModel.OrderDiscounts;
            }
            // Same marshalling shape as the override pass: one reusable delegate per call, run
            // through Invoke once per table row with the current i.
            Control.ControlCollection controls = _tableLayoutPanel.Controls;
            UpdateControl handler = null;
            for (int i = 0; i < controls.Count; i++)
            {
                CheckedWhetherlinked = false;
                if (this.InvokeRequired)
                {
                    if (handler == null)
                    {
                        handler = delegate
                        {
                            Control ctrl = controls[i];
                            if (ctrl.GetType() == typeof(CheckBoxEx))
                            {
                                CheckBoxEx chbox = (CheckBoxEx)ctrl;
                                RightsValue rightsValue = GetUserRightsToRightsValue(chbox.Name, urighModel, pCategory);
                                if (chbox.Tag != null)
                                {
                                    // Items a role grants are shown as Indeterminate, meaning
                                    // inherited. Any item the merged role value lacks or holds at
                                    // 0 becomes Unchecked, and so does its block.
                                    chbox.CurrentCheckState = CheckStateEx.Indeterminate;
                                    FlowLayoutPanel flayoutPanel = (FlowLayoutPanel)chbox.Tag;
                                    if (rightsValue != null && rightsValue.PivilegeKeyList.Count > 0)
                                    {
                                        foreach (Control fctrl in flayoutPanel.Controls)
                                        {
                                            if (fctrl.GetType() == typeof(CheckBoxEx))
                                            {
                                                CheckBoxEx ctbx = (CheckBoxEx)fctrl;
                                                PrivilegeKey key = null;
                                                if (ctbx.Tag != null)
                                                {
                                                    key = rightsValue.GetPrivilegeKey(ctbx.Tag.ToString());
                                                    CheckedWhetherlinked = false;
                                                    // A negative role value counts as not granted too.
                                                    // The block stays Indeterminate only when every
                                                    // tagged item is granted. For example, role values 1
                                                    // and 1 keep it Indeterminate, and 1 and 0 turn it
                                                    // Unchecked.
                                                    if (key != null && key.KeyValue > 0)
                                                    {
                                                        ctbx.CurrentCheckState = CheckStateEx.Indeterminate;
                                                    }
                                                    else
                                                    {
                                                        chbox.CurrentCheckState = CheckStateEx.Unchecked;
                                                        ctbx.CurrentCheckState = CheckStateEx.Unchecked;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A template the roles say nothing about is shown entirely
                                        // unchecked.
                                        chbox.CurrentCheckState = CheckStateEx.Unchecked;
                                    }
                                }
                            }
                        };
                    }
                    this.Invoke(handler);
                }
            }
        }
        /// <summary>
        /// Finds a block's stored value by name. For function rights the property named like the
        /// block is read by reflection and cast, so that property has to be a RightsValue or the
        /// cast throws. Screen rights are looked up in SystemInterface. Any other category gives
        /// null.
        /// </summary>
        private RightsValue GetUserRightsToRightsValue(string keyName, Model_UserRights urighModel, PropertyCategory category)
        {
            RightsValue value = null;
            switch (category)
            {
                case PropertyCategory.Permission:
                    value = (RightsValue)CustomPublicMethod.GetPropertyValue(urighModel, keyName);
                    break;
                case PropertyCategory.SystemInterface:
                    value = urighModel.SystemInterface.GetRightsValue(keyName);
                    break;
            }
            return value;
        }
        /// <summary>
        /// 返回当前选择用户角色权限合并的权限值
        /// </summary>
        /// <returns></returns>
        public Model_UserRights GetCurrentUrhModel()
        {
            // An empty or blank competence string means the user has no rights of their own. Null
            // is returned, and only role rights are shown.
            if (CurrentUserModel.User_Competence.Trim().Length > 0)
            {
                // This is the model that CurrentRoleUrhDal parsed from the same competence string,
                // so it is parsed once and shared with serialization.
                return CurrentRoleUrhDal.Model;
            }
            return null;
        }
        /// <summary>
        /// 获取当前选择角色权限值，若选择多个角色则合并角色权限后的结果
        /// </summary>
        /// <returns></returns>
        public Model_UserRights GetCurrentRoleUrhModel()
        {
            List<Model_UserRights> urhList = new List<Model_UserRights>();
            // Called from the background worker, so the list view is read on the UI thread. The
            // merge itself runs back on the calling thread.
            this.Invoke(new UpdateControl(delegate
            {
                foreach (ListViewItem item in this.listViewHaveRoles.Items)
                {
                    if (item.Tag != null)
                    {
                        Model_ErpRolePermission rolePM = (Model_ErpRolePermission)item.Tag;
                        // Each role's own permission string is parsed into a separate model before
                        // the merge. A list item without a Tag contributes nothing.
                        urhList.Add(new DAL_UserRights(rolePM.Rp_PermissionValue).Model);
                    }
                }
            }));
            // With no roles there is nothing to merge, and null is returned.
            if (urhList.Count > 0)
                return DAL_UserRights.GetRoleMergerModel_UserRights(urhList, null);
            return null;
        }
        /// <summary>
        /// 当前选择用户信息
        /// </summary>
        public Model_ErpUser CurrentUserModel
        {
            get
            {
                return currentUserModel;
            }
            set
            {
                currentUserModel = value;
            }
        }
        /// <summary>
        /// 当前用户拥有角色权限值
        /// </summary>
        public Model_UserRights CurrentRoleUrhModel
        {
            get
            {
                return currentRoleUrhModel;
            }
            set
            {
                currentRoleUrhModel = value;
            }
        }

        /// <summary>
        /// 当前用户具体权限值
        /// </summary>
        public Model_UserRights CurrentUrhModel
        {
            get
            {
                return currentUrhModel;
            }
            set
            {
                currentUrhModel = value;
            }
        }

        /// <summary>
        /// 显示用户拥有的角色ListView列表
        /// </summary>
        private void BindRoleUserList()
        {
            // With no current user the role list and title are left untouched.
            if (CurrentUserModel != null)
            {
                this.Invoke(new UpdateControl(delegate
                {
                    // Clearing first means a second run of the binding does not leave duplicate
                    // role entries behind.
                    listViewHaveRoles.Items.Clear();
                    labTitle.Text = "当前选择用户：" + CurrentUserModel.User_Name + "[" + CurrentUserModel.User_Account + "]";
                }));
                // Walks the full shared role list and keeps the roles whose mark appears among the
                // user's marks, so the list follows the shared list's order. A mark repeated in
                // User_BelongRoles adds that role twice.
                for (int i = 0; i < BLL_ErpUser.RleModelList.Count; i++)
                {
                    Model_ErpRolePermission rlemodel = BLL_ErpUser.RleModelList[i];
                    // Role marks are comma separated. They are compared to each role after
                    // trimming and lowercasing both sides.
                    string[] belongRoles = CurrentUserModel.User_BelongRoles.Split(new char[] { ',' });
                    foreach (string roleMark in belongRoles)
                    {
                        if (roleMark.Trim().ToLower() == rlemodel.Rp_RoleMark.Trim().ToLower())
                        {
                            ListViewItem lvItem = new ListViewItem();
                            lvItem.Text = rlemodel.Rp_RoleName;
                            lvItem.Name = rlemodel.Rp_RoleMark;
                            lvItem.Tag = rlemodel;
                            // Image index 2 refers to the shared small image list set in the
                            // constructor.
                            lvItem.ImageIndex = 2;
                            lvItem.ToolTipText = rlemodel.Rp_Description;
                            // lvItem is declared inside the loop, so each delegate captures its
                            // own item. Every add is marshalled separately to the UI thread.
                            this.Invoke(new UpdateControl(delegate { listViewHaveRoles.Items.Add(lvItem); }));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 功能权限配置加载
        /// </summary>
        private void FunctionPermissions_Load()
        {
            // Builds the function-rights tab, one row per template. Column 0 holds the block
            // checkbox and column 1 holds its panel of item checkboxes.
            try
            {
                // Templates are collected before any control is touched. RowCount is then set from
                // this list's count.
                List<Model_ErpPermissionTemplate> effectiveTemplateList = GetEffectivePermissionsTemplateList(PropertyCategory.Permission);
                this.Invoke(new UpdateControl(delegate
                {
                    this.tableLayoutPanelRoles.Controls.Clear();
                    // Setting RowCount to 0 first drops the old row styles. It is then resized to
                    // exactly one row per template.
                    this.tableLayoutPanelRoles.RowCount = 0;
                    this.tableLayoutPanelRoles.RowCount = effectiveTemplateList.Count;
                }));
                // RowCount was set to the template count, so this index stays within the list.
                for (int i = 0; i < this.tableLayoutPanelRoles.RowCount; i++)
                {
                    Model_ErpPermissionTemplate model = effectiveTemplateList[i];
                    string templateMark = model.Pte_TemplateMark;
                    // Every block and item is a four-state CheckBoxEx. This lets the same controls
                    // show Checked, Unchecked, Indeterminate for inherited rights, and ThreeState
                    // for stored -1 values.
                    CheckBoxEx cbxBlock = new CheckBoxEx();
                    cbxBlock.Fourstates = true;
                    // The block name must equal a property name of Model_UserRights. Saving writes
                    // the value back by reflection under this name.
                    cbxBlock.Name = templateMark;
                    cbxBlock.Text = model.Pte_TemplateName;
                    cbxBlock.AutoSize = false;
                    cbxBlock.Dock = DockStyle.Fill;
                    cbxBlock.CheckAlign = ContentAlignment.TopRight;
                    // Block handlers push a block change down to its items. The MouseDown handler
                    // switches linking on so that only a user click cascades.
                    cbxBlock.CheckStateChanged += cbxBlock_CheckStateChanged;
                    cbxBlock.MouseDown += cbxBlock_MouseDown;
                    FlowLayoutPanel flpel = new FlowLayoutPanel();
                    // The panel name is derived from the template mark, for example abc gives
                    // FlPanel_abc.
                    flpel.Name = GetFlowLayoutPanelName(templateMark);
                    flpel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                    flpel.AutoSize = true;
                    // The block checkbox and its panel point at each other through Tag. The
                    // linking handlers, loading and saving all find their partner this way, so
                    // both links must be kept.
                    flpel.Tag = cbxBlock;
                    cbxBlock.Tag = flpel;
                    if (model != null)
                    {
                        // Each value from the template is read as an OperatingAuthority name. Its
                        // description becomes the visible text.
                        foreach (string permissionValue in model.GetPermissionValues())
                        {
                            // Enum.Parse throws on a value that is not an OperatingAuthority name.
                            // Any exception ends the build, the empty catch swallows it, and rows
                            // added so far stay on screen.
                            OperatingAuthority authority = (OperatingAuthority)Enum.Parse(typeof(OperatingAuthority), permissionValue);
                            string strText = frmRightsManager.ConvertEnumToDescription(authority);
                            CheckBoxEx cbxex = new CheckBoxEx();
                            cbxex.Fourstates = true;
                            cbxex.Name = authority.ToString();
                            cbxex.Text = strText;
                            // The Tag holds the enum's number. Its string form is the key name
                            // used when saving and when looking a key up on load.
                            cbxex.Tag = (int)authority;
                            // A fixed width of 170 lets the FlowLayoutPanel wrap items into even
                            // columns as the panel grows.
                            cbxex.Width = 170;
                            cbxex.CheckStateChanged += cbxex_CheckStateChanged;
                            cbxex.MouseDown += cbxex_MouseDown;
                            // Items are added to the panel before the panel reaches the table, so
                            // the whole row appears in one Invoke.
                            flpel.Controls.Add(cbxex);
                        }
                    }
                    this.Invoke(new UpdateControl(delegate
                    {
                        // The block goes in column 0 and its item panel in column 1 of the same
                        // row.
                        this.tableLayoutPanelRoles.Controls.Add(cbxBlock, 0, i);
                        this.tableLayoutPanelRoles.Controls.Add(flpel, 1, i);
                    }));
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Item-to-block linking. After a user click changes an item, the block takes the combined
        /// state of all its items. For example, when the last unchecked item becomes Checked and
        /// all items now match, the block becomes Checked.
        /// </summary>
        private void cbxex_CheckStateChanged(object sender, EventArgs e)
        {
            if (sender != null && CheckedWhetherlinked)
            {
                CheckBoxEx cbxex = (CheckBoxEx)sender;
                // Only an item whose parent is a FlowLayoutPanel tagged with its block takes part.
                // Other checkboxes are ignored.
                if (cbxex.Parent != null && typeof(FlowLayoutPanel) == cbxex.Parent.GetType())
                {
                    FlowLayoutPanel fl = (FlowLayoutPanel)cbxex.Parent;
                    if (fl.Tag != null && typeof(CheckBoxEx) == fl.Tag.GetType())
                    {
                        // Linking is switched off before the block is updated. Otherwise the
                        // block's own change handler would push its state back down onto every
                        // item.
                        CheckedWhetherlinked = false;
                        CheckBoxEx cbxBlock = (CheckBoxEx)fl.Tag;
                        cbxBlock.CurrentCheckState = GetFlowLayoutPanelAllCheckState(fl.Controls);
                    }
                }
            }
        }

        /// <summary>
        /// Block-to-item linking. A user click on a block gives every item in its panel the block's
        /// new state. For example, clicking a block to Checked makes all its items Checked, and
        /// they are saved as 1.
        /// </summary>
        private void cbxBlock_CheckStateChanged(object sender, EventArgs e)
        {
            if (sender != null && CheckedWhetherlinked)
            {
                CheckBoxEx cbxBlock = (CheckBoxEx)sender;
                if (cbxBlock.Tag != null && typeof(FlowLayoutPanel) == cbxBlock.Tag.GetType())
                {
                    FlowLayoutPanel fl = (FlowLayoutPanel)cbxBlock.Tag;
                    // Switched off first, so setting each item does not re-enter the item handler
                    // and recompute the block.
                    CheckedWhetherlinked = false;
                    // Linking is off at this point, so the item handlers raised by these
                    // assignments return at once. It stays off until the next mouse press.
                    SetPrivilegesAllCheckState(cbxBlock.CurrentCheckState, fl.Controls);
                }
            }
        }

        /// <summary>
        /// A group's combined state is the shared state of its items, or Unchecked as soon as two
        /// of them differ. For example, Checked, Checked, ThreeState gives Unchecked. An empty
        /// collection also gives Unchecked.
        /// </summary>
        private CheckStateEx GetFlowLayoutPanelAllCheckState(Control.ControlCollection controls)
        {
            // Starts as Unchecked, so an empty collection, or one with no checkbox at all, returns
            // Unchecked.
            CheckStateEx state = CheckStateEx.Unchecked;
            UpdateControl handler = null;
            for (int i = 0; i < controls.Count; i++)
            {
                // From a worker thread each element's check is marshalled to the UI thread. The
                // delegate writes state and i in this method, so setting i to Count inside it also
                // ends the outer loop.
                if (this.InvokeRequired)
                {
                    if (handler == null)
                        handler = delegate
                        {
                            Control ctrl = controls[i];
                            if (ctrl.GetType() == typeof(CheckBoxEx))
                            {
                                CheckBoxEx cbxex = (CheckBoxEx)ctrl;
                                if (i == 0)
                                {
                                    state = cbxex.CurrentCheckState;
                                }
                                else
                                {
                                    if (state != cbxex.CurrentCheckState)
                                    {
                                        state = CheckStateEx.Unchecked;
                                        i = controls.Count;
                                    }
                                }
                            }
                            else if (ctrl.GetType() == typeof(FlowLayoutPanel))
                            {
                                int row = 0;
                                foreach (Control control in ctrl.Controls)
                                {
                                    row++;
                                    if (control.GetType() == typeof(CheckBoxEx))
                                    {
                                        CheckBoxEx cbxex = (CheckBoxEx)control;
                                        if (row == 0)
                                        {
                                            state = cbxex.CurrentCheckState;
                                        }
                                        else
                                        {
                                            if (state != cbxex.CurrentCheckState)
                                            {
                                                state = CheckStateEx.Unchecked;
                                                i = controls.Count;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        };
                    // Invoke blocks until the delegate finishes, so state is up to date before the
                    // next pass of the loop reads i.
                    base.Invoke(handler);
                }
                else
                {
                    // The UI-thread path runs the same comparison directly. For items Checked,
                    // Checked, Checked it returns Checked.
                    Control ctrl = controls[i];
                    if (ctrl.GetType() == typeof(CheckBoxEx))
                    {
                        CheckBoxEx cbxex = (CheckBoxEx)ctrl;
                        if (i == 0)
                        {
                            state = cbxex.CurrentCheckState;
                        }
                        else if (state != cbxex.CurrentCheckState)
                        {
                            state = CheckStateEx.Unchecked;
                            // Setting i to Count ends the outer loop after the first mismatch.
                            i = controls.Count;
                        }
                    }
                    else if (ctrl.GetType() == typeof(FlowLayoutPanel))
                    {
                        int row = 0;
                        foreach (Control control in ctrl.Controls)
                        {
                            row++;
                            if (control.GetType() == typeof(CheckBoxEx))
                            {
                                CheckBoxEx cbxex = (CheckBoxEx)control;
                                if (row == 0)
                                {
                                    state = cbxex.CurrentCheckState;
                                }
                                else if (state != cbxex.CurrentCheckState)
                                {
                                    state = CheckStateEx.Unchecked;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // This state is what the linking handlers and the override pass assign to the block
            // checkbox.
            return state;
        }

        /// <summary>
        /// Applies one state to every checkbox directly in the collection and to those one level
        /// down inside panels. It is used both by the select-all buttons and by block-to-item
        /// linking.
        /// </summary>
        private void SetPrivilegesAllCheckState(CheckStateEx state, Control.ControlCollection controls)
        {
            // Any CheckStateChanged handlers these assignments raise do nothing while
            // CheckedWhetherlinked is false.
            UpdateControl handler = null;
            for (int i = 0; i < controls.Count; i++)
            {
                if (this.InvokeRequired)
                {
                    if (handler == null)
                        handler = delegate
                        {
                            Control ctrl = controls[i];
                            if (ctrl.GetType() == typeof(CheckBoxEx))
                            {
                                CheckBoxEx cbxex = (CheckBoxEx)ctrl;
                                cbxex.CurrentCheckState = state;
                            }
                            else if (ctrl.GetType() == typeof(FlowLayoutPanel))
                            {
                                foreach (Control control in ctrl.Controls)
                                {
                                    if (control.GetType() == typeof(CheckBoxEx))
                                    {
                                        CheckBoxEx cbxex = (CheckBoxEx)control;
                                        cbxex.CurrentCheckState = state;
                                    }
                                }
                            }
                        };
                    // The single delegate reads the current i each time, as in the other walkers,
                    // because the loop waits on each Invoke.
                    this.Invoke(handler);
                }
                else
                {
                    Control ctrl = controls[i];
                    if (ctrl.GetType() == typeof(CheckBoxEx))
                    {
                        CheckBoxEx cbxex = (CheckBoxEx)ctrl;
                        cbxex.CurrentCheckState = state;
                    }
                    else if (ctrl.GetType() == typeof(FlowLayoutPanel))
                    {
                        foreach (Control control in ctrl.Controls)
                        {
                            if (control.GetType() == typeof(CheckBoxEx))
                            {
                                CheckBoxEx cbxex = (CheckBoxEx)control;
                                cbxex.CurrentCheckState = state;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 显示系统界面配置
        /// </summary>
        private void BindScreenShow()
        {
            // Builds the screen-items tab with the same row layout, Tag pairing and handlers as
            // the function-rights tab. Item names, texts and tags come from PermissionValue
            // strings instead of enum names.
            List<Model_ErpPermissionTemplate> effectiveTemplateList = GetEffectivePermissionsTemplateList(PropertyCategory.SystemInterface);
            this.Invoke(new UpdateControl(delegate
            {
                this.tableLayoutPanelScreenShowRoles.Controls.Clear();
                this.tableLayoutPanelScreenShowRoles.RowCount = 0;
                this.tableLayoutPanelScreenShowRoles.RowCount = effectiveTemplateList.Count;
            }));
            for (int i = 0; i < this.tableLayoutPanelScreenShowRoles.RowCount; i++)
            {
                Model_ErpPermissionTemplate model = effectiveTemplateList[i];
                string templateMark = model.Pte_TemplateMark;
                CheckBoxEx cbxBlock = new CheckBoxEx();
                cbxBlock.Fourstates = true;
                // The block name is the template mark. Saving uses it as the key in
                // SystemInterface and loading looks it up by the same key.
                cbxBlock.Name = templateMark;
                cbxBlock.Text = model.Pte_TemplateName;
                cbxBlock.AutoSize = false;
                cbxBlock.Dock = DockStyle.Fill;
                cbxBlock.CheckAlign = ContentAlignment.TopRight;
                cbxBlock.CheckStateChanged += cbxBlock_CheckStateChanged;
                cbxBlock.MouseDown += cbxBlock_MouseDown;
                FlowLayoutPanel flpel = new FlowLayoutPanel();
                flpel.Name = GetFlowLayoutPanelName(templateMark);
                flpel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                flpel.AutoSize = true;
                flpel.Tag = cbxBlock;
                cbxBlock.Tag = flpel;
                if (model != null)
                {
                    foreach (string permissionValue in model.GetPermissionValues())
                    {
                        // Each template value string is turned back into a PermissionValue that
                        // exposes the item's text and key.
                        PermissionValue pv = new PermissionValue(permissionValue);
                        CheckBoxEx cbxex = new CheckBoxEx();
                        cbxex.Fourstates = true;
                        cbxex.Name = pv.Value;
                        cbxex.Text = pv.Text;
                        // The string value is the item's key name both when saving and when the
                        // load passes look it up.
                        cbxex.Tag = pv.Value;
                        cbxex.Width = 170;
                        cbxex.CheckStateChanged += cbxex_CheckStateChanged;
                        cbxex.MouseDown += cbxex_MouseDown;
                        flpel.Controls.Add(cbxex);
                    }
                }
                // As in the function tab, the block goes in column 0 and its panel in column 1 of
                // row i.
                this.Invoke(new UpdateControl(delegate
                {
                    this.tableLayoutPanelScreenShowRoles.Controls.Add(cbxBlock, 0, i);
                    this.tableLayoutPanelScreenShowRoles.Controls.Add(flpel, 1, i);
                }));
            }
        }

        /// <summary>
        /// Linking is switched on only by a mouse press. State changes that come from code
        /// therefore never propagate between a block and its items.
        /// </summary>
        private void cbxex_MouseDown(object sender, MouseEventArgs e)
        {
            CheckedWhetherlinked = true;
        }

        private void cbxBlock_MouseDown(object sender, MouseEventArgs e)
        {
            // A press on a block switches linking on, just like a press on an item, so the next
            // block state change cascades to its items.
            CheckedWhetherlinked = true;
        }

        /// <summary>
        /// For example, a mark of abc gives FlPanel_abc.
        /// </summary>
        public static string GetFlowLayoutPanelName(string pname)
        {
            return "FlPanel_" + pname;
        }

        /// <summary>
        /// 是否检查控件联动
        /// </summary>
        public bool CheckedWhetherlinked
        {
            get
            {
                return checkedWhetherlinked;
            }
            set
            {
                checkedWhetherlinked = value;
            }
        }

        /// <summary>
        /// A boolean variant of item-to-block linking. Unchecking an item unchecks the block.
        /// Checking one sets the block to Checked only if every item is now checked. For example,
        /// with three items where one is still unchecked, the block stays unchecked.
        /// </summary>
        private void cbxex_CheckedChanged(object sender, EventArgs e)
        {
            if (sender != null && CheckedWhetherlinked)
            {
                CheckBoxEx cbxex = (CheckBoxEx)sender;
                if (cbxex.Parent != null && typeof(FlowLayoutPanel) == cbxex.Parent.GetType())
                {
                    FlowLayoutPanel fl = (FlowLayoutPanel)cbxex.Parent;
                    if (fl.Tag != null && typeof(CheckBoxEx) == fl.Tag.GetType())
                    {
                        CheckedWhetherlinked = false;
                        CheckBoxEx cbxBlock = (CheckBoxEx)fl.Tag;
                        if (!cbxex.Checked)
                        {
                            cbxBlock.Checked = false;
                        }
                        else
                        {
                            cbxBlock.Checked = GetFlowLayoutPanelAllChecked(fl.Controls);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The boolean counterpart of cbxBlock_CheckStateChanged. It copies the block's Checked
        /// value to every item after switching linking off.
        /// </summary>
        private void cbxBlock_CheckedChanged(object sender, EventArgs e)
        {
            if (sender != null && CheckedWhetherlinked)
            {
                CheckBoxEx cbxBlock = (CheckBoxEx)sender;
                if (cbxBlock.Tag != null && typeof(FlowLayoutPanel) == cbxBlock.Tag.GetType())
                {
                    FlowLayoutPanel fl = (FlowLayoutPanel)cbxBlock.Tag;
                    CheckedWhetherlinked = false;
                    SetPrivilegesAllChecked(cbxBlock.Checked, fl.Controls);
                }
            }
        }

        /// <summary>
        /// True only if every checkbox, including those inside panels, is checked. An empty
        /// collection gives true.
        /// </summary>
        private bool GetFlowLayoutPanelAllChecked(Control.ControlCollection controls)
        {
            // Starts true, so the result turns false only when a checkbox that is not checked is
            // found.
            bool retChecked = true;
            UpdateControl handler = null;
            for (int i = 0; i < controls.Count; i++)
            {
                if (this.InvokeRequired)
                {
                    if (handler == null)
                        handler = delegate
                        {
                            Control ctrl = controls[i];
                            if (ctrl.GetType() == typeof(CheckBoxEx))
                            {
                                CheckBoxEx cbxex = (CheckBoxEx)ctrl;
                                if (!cbxex.Checked)
                                {
                                    retChecked = false;
                                }
                            }
                            else if (ctrl.GetType() == typeof(FlowLayoutPanel))
                            {
                                foreach (Control control in ctrl.Controls)
                                {
                                    if (control.GetType() == typeof(CheckBoxEx))
                                    {
                                        CheckBoxEx cbxex = (CheckBoxEx)control;
                                        if (!cbxex.Checked)
                                        {
                                            retChecked = false;
                                            break;
                                        }
                                    }
                                }
                            }
                        };

                    // The delegate's write to retChecked is seen right after Invoke returns,
                    // because Invoke waits for the delegate to finish.
                    base.Invoke(handler);
                }
                else
                {
                    Control ctrl = controls[i];
                    if (ctrl.GetType() == typeof(CheckBoxEx))
                    {
                        CheckBoxEx cbxex = (CheckBoxEx)ctrl;
                        if (!cbxex.Checked)
                        {
                            retChecked = false;
                        }
                    }
                    else if (ctrl.GetType() == typeof(FlowLayoutPanel))
                    {
                        foreach (Control control in ctrl.Controls)
                        {
                            if (control.GetType() == typeof(CheckBoxEx))
                            {
                                CheckBoxEx cbxex = (CheckBoxEx)control;
                                if (!cbxex.Checked)
                                {
                                    retChecked = false;
                                    break;
                                }
                            }
                        }
                    }
                }
                // The inner break only leaves a panel's loop. This check stops the outer walk at
                // the first unchecked box.
                if (!retChecked) break;
            }
            return retChecked;
        }

        /// <summary>
        /// The boolean counterpart of SetPrivilegesAllCheckState. It sets Checked on every checkbox
        /// at the top level and one level down inside panels.
        /// </summary>
        private void SetPrivilegesAllChecked(bool isChecked, Control.ControlCollection controls)
        {
            UpdateControl handler = null;
            for (int i = 0; i < controls.Count; i++)
            {
                if (this.InvokeRequired)
                {
                    if (handler == null)
                        handler = delegate
                        {
                            Control ctrl = controls[i];
                            if (ctrl.GetType() == typeof(CheckBoxEx))
                            {
                                CheckBoxEx cbxex = (CheckBoxEx)ctrl;
                                cbxex.Checked = isChecked;
                            }
                            else if (ctrl.GetType() == typeof(FlowLayoutPanel))
                            {
                                foreach (Control control in ctrl.Controls)
                                {
                                    if (control.GetType() == typeof(CheckBoxEx))
                                    {
                                        CheckBoxEx cbxex = (CheckBoxEx)control;
                                        cbxex.Checked = isChecked;
                                    }
                                }
                            }
                        };
                    this.Invoke(handler);
                }
                else
                {
                    Control ctrl = controls[i];
                    if (ctrl.GetType() == typeof(CheckBoxEx))
                    {
                        CheckBoxEx cbxex = (CheckBoxEx)ctrl;
                        cbxex.Checked = isChecked;
                    }
                    else if (ctrl.GetType() == typeof(FlowLayoutPanel))
                    {
                        foreach (Control control in ctrl.Controls)
                        {
                            if (control.GetType() == typeof(CheckBoxEx))
                            {
                                CheckBoxEx cbxex = (CheckBoxEx)control;
                                cbxex.Checked = isChecked;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tool groups come from the chat list control's shared list, and each becomes one screen
        /// row.
        /// </summary>
        public List<Model_SystemToolsMenu.ToolsGroup> ToolsGroupItems
        {
            // This is read fresh on every access and not cached here, unlike the two menu lists.
            get { return ToolsChatListControl.ToolsGroupItems; }
        }

        /// <summary>
        /// Loads the system menu once on first access through the shared BLL instance. Every later
        /// window reuses the same list.
        /// </summary>
        public static List<Model_SystemToolsMenu.Item> SystemMenuList
        {
            get
            {
                if (systemMenuList == null)
                {
                    systemMenuList = bllMenu.GetSystemMenuList();
                }
                return systemMenuList;
            }
        }

        /// <summary>
        /// 获取快捷工具栏列表
        /// </summary>
        public static List<Model_SystemToolsMenu.Item> QuickToolsItems
        {
            // Same lazy pattern as SystemMenuList, for the quick-tool items.
            get
            {
                if (quickToolsItems == null)
                {
                    quickToolsItems = bllMenu.GetSystemQuickTools();
                }
                return quickToolsItems;
            }
        }

        /// <summary>
        /// Picks the templates for one tab. Screen rights are assembled from the menu data, and
        /// function rights come from reflection over Model_UserRights. Rows appear in the order
        /// GetProperties yields the properties.
        /// </summary>
        private List<Model_ErpPermissionTemplate> GetEffectivePermissionsTemplateList(PropertyCategory category)
        {
            List<Model_ErpPermissionTemplate> retList = new List<Model_ErpPermissionTemplate>();
            // Screen templates are not property based. They are built from quick tools, the system
            // menu and tool groups.
            if (category == PropertyCategory.SystemInterface)
            {
                return GetEffectivePermissionsTemplateList();
            }
            // The instance is only used to reach the type for reflection. None of its values are
            // read.
            Model_UserRights urh = new Model_UserRights();
            // Function templates are picked by reflecting over Model_UserRights properties marked
            // with the requested category. Only properties with a matching template mark produce a
            // row.
            foreach (PropertyInfo pi in urh.GetType().GetProperties())
            {
                string pname = pi.Name;
                var attribute = ControlPropertyAttribute.GetControlPropertyAttribute(pi);
                if (attribute != null && attribute.Category == category)
                {
                    // A property whose name has no matching template mark produces no row, so its
                    // rights cannot be edited here.
                    Model_ErpPermissionTemplate template = GetPermissionTemplate(pname);
                    if (template != null)
                    {
                        retList.Add(template);
                    }
                }
            }
            return retList;
        }

        /// <summary>
        /// The first template whose mark matches wins, and later duplicates are never seen. For
        /// example, " Orders " matches a template marked "orders".
        /// </summary>
        private Model_ErpPermissionTemplate GetPermissionTemplate(string templateMark)
        {
            // The shared template list loads lazily when it is empty.
            if (BLL_ErpUser.PeiTemplateList.Count <= 0)
            {
                // The shared list is reloaded only when it is empty, so a populated list is reused
                // as it is.
                BLL_ErpUser.LoadPeiTemplateList();
            }
            foreach (Model_ErpPermissionTemplate pet in BLL_ErpUser.PeiTemplateList)
            {
                // Marks are matched ignoring case and surrounding spaces.
                if (pet.Pte_TemplateMark.Trim().ToLower().Equals(templateMark.Trim().ToLower()))
                {
                    return pet;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds the screen-items templates in a fixed order: quick tools, then the system menu,
        /// then one row per tool group.
        /// </summary>
        private List<Model_ErpPermissionTemplate> GetEffectivePermissionsTemplateList()
        {
            List<Model_ErpPermissionTemplate> retList = new List<Model_ErpPermissionTemplate>();
            // The first two rows are fixed: quick tools, then the system menu. After them comes
            // one row per tool group, using the group's key name as the mark.
            Model_ErpPermissionTemplate quickToolsPet = new Model_ErpPermissionTemplate();
            quickToolsPet.Pte_TemplateName = "快捷工具栏";
            quickToolsPet.Pte_TemplateMark = "quickToolsPet";
            // Disabled quick tools are left out, so they get no checkbox and their rights cannot
            // be set here.
            foreach (Model_SystemToolsMenu.Item item in QuickToolsItems)
            {
                if (!item.Disable)
                    quickToolsPet.AddValue(new PermissionValue(item.Text, item.KeyName));
            }
            retList.Add(quickToolsPet);
            Model_ErpPermissionTemplate systemMenuPet = new Model_ErpPermissionTemplate();
            systemMenuPet.Pte_TemplateName = "系统菜单栏";
            systemMenuPet.Pte_TemplateMark = "systemMenuPet";
            foreach (Model_SystemToolsMenu.Item item in SystemMenuList)
            {
                // Only top-level entries that have children are walked. Leaf entries at the top
                // level of the system menu get no checkbox.
                if (!item.Disable && item.IsChildMenu)
                {
                    SetSystemMenuPet(systemMenuPet, item);
                }
            }
            retList.Add(systemMenuPet);
            // A group whose items are all disabled or have no key still adds a row with an empty
            // panel. The role pass then paints it Unchecked.
            foreach (Model_SystemToolsMenu.ToolsGroup group in ToolsGroupItems)
            {
                Model_ErpPermissionTemplate itemPet = new Model_ErpPermissionTemplate();
                itemPet.Pte_TemplateName = group.Text;
                itemPet.Pte_TemplateMark = group.KeyName;
                foreach (Model_SystemToolsMenu.Item item in group.Items)
                {
                    if (!item.Disable)
                    {
                        SetSystemMenuPet(itemPet, item);
                    }
                }
                retList.Add(itemPet);
            }
            return retList;
        }

        private void SetSystemMenuPet(Model_ErpPermissionTemplate systemMenuPet, Model_SystemToolsMenu.Item item)
        {
            // Only a leaf with a key becomes a checkbox. Separators and items opened with the
            // SetInterfaceSelect mode are left out. A parent with a key is walked recursively,
            // skipping disabled children. Any other item adds nothing.
            if (item.KeyName.Trim().Length > 0 && !item.IsChildMenu && item.Type.ToLower() != "separator" && item.OpenMode.Trim().ToLower() != "SetInterfaceSelect".Trim().ToLower())
            {
                systemMenuPet.AddValue(new PermissionValue(item.Text, item.KeyName));
            }
            else if (item.KeyName.Trim().Length > 0 && item.IsChildMenu)
            {
                foreach (Model_SystemToolsMenu.Item childItem in item.ChildItems)
                {
                    if (!childItem.Disable)
                    {
                        SetSystemMenuPet(systemMenuPet, childItem);
                    }
                }
            }
        }

        /// <summary>
        /// Sets ThreeState and the green tick style on every block and item of one tab. The tick
        /// style is decided once from the role count before the walk.
        /// </summary>
        private void SetPrivilegesAllThreeState(bool threeState, Control.ControlCollection controls)
        {
            UpdateControl roleCountHandler = null;
            bool IsGreenTick = false;
            // The role list belongs to the UI thread, so from a worker it is read through Invoke.
            // The captured IsGreenTick is visible once Invoke returns.
            if (this.InvokeRequired)
            {
                if (roleCountHandler == null)
                    roleCountHandler = delegate
                    {
                        // With no roles, checkboxes are drawn with the green tick style.
                        if (listViewHaveRoles.Items.Count <= 0)
                        {
                            IsGreenTick = true;
                        }
                    };
                base.Invoke(roleCountHandler);
            }
            else
            {
                if (listViewHaveRoles.Items.Count <= 0)
                {
                    IsGreenTick = true;
                }
            }
            UpdateControl handler = null;
            // Same walk as the other setters: blocks directly in the table, items one level down
            // inside their panels.
            for (int i = 0; i < controls.Count; i++)
            {
                if (this.InvokeRequired)
                {
                    if (handler == null)
                        handler = delegate
                        {
                            Control ctrl = controls[i];
                            if (ctrl.GetType() == typeof(CheckBoxEx))
                            {
                                CheckBoxEx cbxex = (CheckBoxEx)ctrl;
                                cbxex.ThreeState = threeState;
                                cbxex.IsGreenTick = IsGreenTick;
                            }
                            else if (ctrl.GetType() == typeof(FlowLayoutPanel))
                            {
                                foreach (Control control in ctrl.Controls)
                                {
                                    if (control.GetType() == typeof(CheckBoxEx))
                                    {
                                        CheckBoxEx cbxex = (CheckBoxEx)control;
                                        cbxex.ThreeState = threeState;
                                        cbxex.IsGreenTick = IsGreenTick;
                                    }
                                }
                            }
                        };
                    this.Invoke(handler);
                }
                else
                {
                    Control ctrl = controls[i];
                    if (ctrl.GetType() == typeof(CheckBoxEx))
                    {
                        CheckBoxEx cbxex = (CheckBoxEx)ctrl;
                        cbxex.ThreeState = threeState;
                        cbxex.IsGreenTick = IsGreenTick;
                    }
                    else if (ctrl.GetType() == typeof(FlowLayoutPanel))
                    {
                        foreach (Control control in ctrl.Controls)
                        {
                            if (control.GetType() == typeof(CheckBoxEx))
                            {
                                CheckBoxEx cbxex = (CheckBoxEx)control;
                                cbxex.ThreeState = threeState;
                                cbxex.IsGreenTick = IsGreenTick;
                            }
                        }
                    }
                }
            }
        }
    }
}
