/*
 * Collects optional search filters for one stage of the order workflow, picked by LoadType, into
 * the public DictDataArray dictionary. When the form is shown, every filter panel is hidden and
 * then only the panels for the current LoadType are revealed. The visible staff pickers get a
 * department-to-employee tree, and the visible list boxes get category names. Employee rows are
 * fetched once and cached in ustbl, so each later department lookup filters in memory. On OK, each
 * non-empty choice for the stage is copied into DictDataArray under stage-specific keys, plus the
 * date range when the period box is checked, and the form closes only if the dictionary then holds
 * at least one entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.CustomAttributes;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// Adds behavior to the controls declared in the base form by overriding its Shown, OK, Cancel,
    /// period-checkbox and end-date handlers.
    /// </summary>
    public class ConditionQuerySamllForm : UI.DoorCityProcess.SetSmallForm.ConditionQuerySamllForm
    {

        #region 变量

        #region 属性变量

        /// <summary>
        /// Backing field for LoadType. A null value, or any value other than the five stage names
        /// in the switches below, leaves every filter panel hidden and makes OK write nothing, so
        /// OK then closes the form only if DictDataArray already held entries.
        /// </summary>
        private string _loadtype;
        #endregion

        #region 操作变量
        /// <summary>
        /// 调用接口变量
        /// </summary>
        private BLL_ErpSystemCategory scbll = new BLL_ErpSystemCategory();
        /// <summary>
        /// orbll runs the generic view queries for departments and users here, while scbll above
        /// supplies the category lists fetched by class code.
        /// </summary>
        private BLL_ErpOrder orbll = new BLL_ErpOrder();

        /// <summary>
        /// 查询的字典
        /// </summary>
        public Dictionary<string, string> DictDataArray = new Dictionary<string, string>();

        #region 获取部门人员
        /// <summary>
        /// 获取部门人员
        /// </summary>
        private System.Data.DataTable ustbl = new System.Data.DataTable();
        #endregion

        #endregion
        #endregion

        #region 构造函数
        public ConditionQuerySamllForm()
        {
        }
        #endregion

        #region 属性

        /// <summary>
        /// 加载类型
        /// </summary>
        public string LoadType
        {
            get { return _loadtype; }
            set { _loadtype = value; }
        }
        #endregion

        #region 方法

        #region 页面

        #region 界面打开前
        /// <summary>
        /// Shown fires only on the form's first display, so the trees and lists are filled once per
        /// form instance, and LoadType must already be set by then.
        /// </summary>
        protected override void ConditionQuerySamllForm_Shown(object sender, EventArgs e)
        {
            #region 显示的设置

            // The date pickers start disabled and only chkTimePeriod_Click enables them. The
            // default range runs from one month before today to today; AddMonths clamps the day,
            // so opening on the 31st when the previous month is shorter gives that month's last
            // day.
            this.dtpStartDateTime.Enabled = false;
            this.dtpEndDateTime.Enabled = false;
            this.dtpStartDateTime.Text = Convert.ToDateTime(DateTime.Now).AddMonths(-1).ToString("yyyy-MM-dd");
            this.dtpEndDateTime.Text = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");

            // Every panel is hidden first so the switch alone decides visibility; these Visible
            // flags are also what the loading loop below tests.
            this.panelCustomerSource.Visible = false;
            this.panelTaoXiCategory.Visible = false;
            this.panelFilmSelectionName.Visible = false;
            this.panelDesignerName.Visible = false;
            this.panelEarlyRepairName.Visible = false;
            this.panelRefinementName.Visible = false;

            this.panelStoreNmae.Visible = false;
            this.panelPhotographerNmae.Visible = false;
            this.panelMakeupArtistNmae.Visible = false;

            // "拍照" shows five filters (customer source, package type, store staff, photographer,
            // makeup artist), while each other stage shows only its one staff picker.
            switch (LoadType)
            {
                case "拍照":
                    this.panelCustomerSource.Visible = true;
                    this.panelTaoXiCategory.Visible = true;
                    this.panelStoreNmae.Visible = true;
                    this.panelPhotographerNmae.Visible = true;
                    this.panelMakeupArtistNmae.Visible = true;

                    break;
                case "修片":
                    this.panelEarlyRepairName.Visible = true;
                    break;
                case "选片":
                    this.panelFilmSelectionName.Visible = true;
                    break;
                case "精修":
                    this.panelRefinementName.Visible = true;
                    break;
                case "设计":
                    this.panelDesignerName.Visible = true;
                    break;

            }
            #endregion

            #region 数据源的加载
            // Fetches each department's ID and name. For each department, a fresh top-level node
            // is built for every visible picker, because one TreeNode can belong to only one tree,
            // and that department's employees are then added beneath it. With no department rows,
            // no picker gets any node.
            System.Data.DataTable dt = orbll.GetView_Custom("tb_ErpDepartment", "", "", "ID,Dt_Name").Tables[0];
            if (dt.Rows.Count > 0)
            {
                TreeNode trNodestoreNmae = null; //门店
                TreeNode trNodePhotographerNmae = null; // 摄影师
                TreeNode trNodeMakeupArtistNmae = null; // 化妆师
                TreeNode trNodeFilmSelectionName = null; // 选片师
                TreeNode trNodeDesignerName = null; // 设计师
                TreeNode trNodeEarlyRepairName = null; // 初修师
                TreeNode trNodeRefinementName = null; // 精修师

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (panelStoreNmae.Visible)
                    {
                        trNodestoreNmae = new TreeNode(dt.Rows[i]["Dt_Name"].ToString());
                        CreateTreeViewDepartmentUser(trNodestoreNmae.Nodes, dt.Rows[i]["ID"].ToString());
                        this.cmbtrrevStoreNmae.TreeView.Nodes.Add(trNodestoreNmae);
                    }
                    if (panelPhotographerNmae.Visible)
                    {
                        trNodePhotographerNmae = new TreeNode(dt.Rows[i]["Dt_Name"].ToString());
                        CreateTreeViewDepartmentUser(trNodePhotographerNmae.Nodes, dt.Rows[i]["ID"].ToString());
                        this.cmbtrrevPhotographerNmae.TreeView.Nodes.Add(trNodePhotographerNmae);
                    }
                    if (panelMakeupArtistNmae.Visible)
                    {
                        trNodeMakeupArtistNmae = new TreeNode(dt.Rows[i]["Dt_Name"].ToString());
                        CreateTreeViewDepartmentUser(trNodeMakeupArtistNmae.Nodes, dt.Rows[i]["ID"].ToString());
                        this.cmbtreevMakeupArtistNmae.TreeView.Nodes.Add(trNodeMakeupArtistNmae);
                    }
                    if (panelFilmSelectionName.Visible)
                    {
                        trNodeFilmSelectionName = new TreeNode(dt.Rows[i]["Dt_Name"].ToString());
                        CreateTreeViewDepartmentUser(trNodeFilmSelectionName.Nodes, dt.Rows[i]["ID"].ToString());
                        this.cmbtreevFilmSelectionName.TreeView.Nodes.Add(trNodeFilmSelectionName);
                    }
                    if (panelDesignerName.Visible)
                    {
                        trNodeDesignerName = new TreeNode(dt.Rows[i]["Dt_Name"].ToString());
                        CreateTreeViewDepartmentUser(trNodeDesignerName.Nodes, dt.Rows[i]["ID"].ToString());
                        this.cmbtreevDesignerName.TreeView.Nodes.Add(trNodeDesignerName);
                    }
                    if (panelEarlyRepairName.Visible)
                    {
                        trNodeEarlyRepairName = new TreeNode(dt.Rows[i]["Dt_Name"].ToString());
                        CreateTreeViewDepartmentUser(trNodeEarlyRepairName.Nodes, dt.Rows[i]["ID"].ToString());
                        this.cmbtreevEarlyRepairName.TreeView.Nodes.Add(trNodeEarlyRepairName);
                    }
                    if (panelRefinementName.Visible)
                    {
                        trNodeRefinementName = new TreeNode(dt.Rows[i]["Dt_Name"].ToString());
                        CreateTreeViewDepartmentUser(trNodeRefinementName.Nodes, dt.Rows[i]["ID"].ToString());
                        this.cmbtreevRefinementName.TreeView.Nodes.Add(trNodeRefinementName);
                    }
                }
            }

            // 套系类型
            if (panelTaoXiCategory.Visible)
            {
                // Package types are added as ListItem objects carrying both name and code, but OK
                // later reads only the combo's Text.
                dt = scbll.GetListAccordingToClassCode("AAAAAAB").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        this.cmbTaoXiCategory.Items.Add(new OBLERIX.Software.MainBusiness.DoorCityProcess.ListItem(dt.Rows[i]["Sc_ClassName"].ToString().Trim(), dt.Rows[i]["Sc_ClassCode"].ToString().Trim()));
                    }
                }
            }

            // 客户来源
            if (panelCustomerSource.Visible)
            {
                // Customer sources are added as plain trimmed names, so the selected text that OK
                // reads is the name itself.
                dt = scbll.GetListAccordingToClassCode("AAAAAAF").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        this.cmbCustomerSource.Items.Add(dt.Rows[i]["Sc_ClassName"].ToString().Trim());
                    }
                }
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// 创建员工树
        /// </summary>
        /// <param name="nodes">TreeView</param>
        /// <param name="ClassCode">部门编码</param>
        private void CreateTreeViewDepartmentUser(TreeNodeCollection nodes, string ClassCode)
        {
            // An empty department ID adds no children. Otherwise the user table is loaded on the
            // first call and reused, and it is refetched only while it is still empty, for example
            // when the query returned no users.
            if (ClassCode != "")
            {
                if (ustbl.Rows.Count <= 0)
                {
                    ustbl = orbll.GetView_Custom("tb_ErpUser", "", "", "User_Account,User_Name,User_EmployeeID,User_Department").Tables[0];
                }
                // Filters the cached rows in memory by department, so for department ID 5 the
                // expression becomes User_Department='5' and each matching employee becomes one
                // child node.
                System.Data.DataRow[] uDr = ustbl.Select("User_Department='" + ClassCode + "'");

                if (uDr.Length > 0)
                {
                    for (int i = 0; i < uDr.Length; i++)
                    {
                        // Each employee node shows the user name, keeps the employee ID in Tag and
                        // the account in Name, which is the key TreeNodeCollection uses for
                        // key-based lookup.
                        TreeNode childNode = new TreeNode();
                        childNode.Text = uDr[i]["User_Name"].ToString();
                        childNode.Tag = uDr[i]["User_EmployeeID"].ToString();
                        childNode.Name = uDr[i]["User_Account"].ToString();
                        nodes.Add(childNode);
                    }
                }
            }
        }

        #region 确认信息
        /// <summary>
        /// Writes only non-empty selections into DictDataArray and never removes keys, so entries
        /// from an earlier OK click on the same instance stay in place. Example: with LoadType
        /// "精修", a refiner chosen and the period box unchecked, only RefinementName is set, Count
        /// becomes 1 and the form closes.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {

            switch (LoadType)
            {
                case "拍照":
                    // 门店员工
                    if (this.cmbtrrevStoreNmae.Text.Trim() != "")
                    {
                        DictDataArray["OrdersPerson"] = this.cmbtrrevStoreNmae.Text.ToString().Trim();
                    }

                    // 摄影师
                    if (this.cmbtrrevPhotographerNmae.Text.Trim() != "")
                    {
                        DictDataArray["Photographer"] = this.cmbtrrevPhotographerNmae.Text.Trim();
                    }

                    // 化妆师
                    if (this.cmbtreevMakeupArtistNmae.Text.Trim() != "")
                    {
                        DictDataArray["MakeupArtistName"] = this.cmbtreevMakeupArtistNmae.Text.Trim();
                    }

                    // 客户来源
                    if (this.cmbCustomerSource.Text.Trim() != "")
                    {
                        DictDataArray["CustomerSource"] = this.cmbCustomerSource.Text.Trim();
                    }

                    // 套系类型
                    if (this.cmbTaoXiCategory.Text.Trim() != "")
                    {
                        DictDataArray["PhotographyCategory"] = this.cmbTaoXiCategory.Text.Trim();
                    }

                    // 选片姓名
                    if (this.cmbtreevFilmSelectionName.Text.Trim() != "")
                    {
                        DictDataArray["FilmSelectionName"] = this.cmbtreevFilmSelectionName.Text.Trim();
                    }
                    // 设计师
                    if (this.cmbtreevDesignerName.Text.Trim() != "")
                    {
                        DictDataArray["DesignerName"] = this.cmbtreevDesignerName.Text.Trim();
                    }
                    // 初修师
                    if (this.cmbtreevEarlyRepairName.Text.Trim() != "")
                    {
                        DictDataArray["EarlyRepairName"] = this.cmbtreevEarlyRepairName.Text.Trim();
                    }
                    // 精修师
                    if (this.cmbtreevRefinementName.Text.Trim() != "")
                    {
                        DictDataArray["RefinementName"] = this.cmbtreevRefinementName.Text.Trim();
                    }

                    // 时间段
                    if (this.chkTimePeriod.Checked)
                    {
                        // Each stage writes its own start/end key pair, such as
                        // PhotographerStartDateTime here versus EarlyRepairStartDateTime for "修片",
                        // and writes it only while the period box is checked.
                        DictDataArray["PhotographerStartDateTime"] = this.dtpStartDateTime.Text.Trim();
                        DictDataArray["PhotographerEndDateTime"] = this.dtpEndDateTime.Text.Trim();
                    }

                    break;
                case "修片":

                    // 初修师
                    if (this.cmbtreevEarlyRepairName.Text.Trim() != "")
                    {
                        DictDataArray["EarlyRepairName"] = this.cmbtreevEarlyRepairName.Text.Trim();
                    }

                    // 时间段
                    if (this.chkTimePeriod.Checked)
                    {
                        DictDataArray["EarlyRepairStartDateTime"] = this.dtpStartDateTime.Text.Trim();
                        DictDataArray["EarlyRepairEndDateTime"] = this.dtpEndDateTime.Text.Trim();
                    }
                    break;
                case "选片":
                    // 选片姓名
                    if (this.cmbtreevFilmSelectionName.Text.Trim() != "")
                    {
                        DictDataArray["FilmSelectionName"] = this.cmbtreevFilmSelectionName.Text.Trim();
                    }

                    // 时间段
                    if (this.chkTimePeriod.Checked)
                    {
                        DictDataArray["FilmSelectionStartDateTime"] = this.dtpStartDateTime.Text.Trim();
                        DictDataArray["FilmSelectionEndDateTime"] = this.dtpEndDateTime.Text.Trim();
                    }
                    break;
                case "精修":
                    // 精修师
                    if (this.cmbtreevRefinementName.Text.Trim() != "")
                    {
                        DictDataArray["RefinementName"] = this.cmbtreevRefinementName.Text.Trim();
                    }

                    // 时间段
                    if (this.chkTimePeriod.Checked)
                    {
                        DictDataArray["RefinementStartDateTime"] = this.dtpStartDateTime.Text.Trim();
                        DictDataArray["RefinementEndDateTime"] = this.dtpEndDateTime.Text.Trim();
                    }
                    break;
                case "设计":
                    // 设计师
                    if (this.cmbtreevDesignerName.Text.Trim() != "")
                    {
                        DictDataArray["DesignerName"] = this.cmbtreevDesignerName.Text.Trim();
                    }

                    // 时间段
                    if (this.chkTimePeriod.Checked)
                    {
                        DictDataArray["DesignerStartDateTime"] = this.dtpStartDateTime.Text.Trim();
                        DictDataArray["DesignerEndDateTime"] = this.dtpEndDateTime.Text.Trim();
                    }
                    break;
            }

            // When nothing was written, the form stays open, so OK with no filter chosen does
            // nothing visible and Cancel is the way out.
            if (this.DictDataArray.Count > 0)
            {
                this.Close();
            }
        }
        #endregion

        #region 取消信息
        /// <summary>
        /// Closes without writing any filter into DictDataArray.
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #endregion

        #region checkbox事件
        /// <summary>
        /// 时间段事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void chkTimePeriod_Click(object sender, EventArgs e)
        {
            // Both pickers follow the checkbox together, which matches OK reading the range only
            // while the box is checked.
            if (chkTimePeriod.Checked)
            {
                this.dtpStartDateTime.Enabled = true;
                this.dtpEndDateTime.Enabled = true;
            }
            else
            {
                this.dtpStartDateTime.Enabled = false;
                this.dtpEndDateTime.Enabled = false;
            }
        }
        #endregion

        #region 时间较少点判断
        /// <summary>
        /// 结束时间失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dtpEndTime_Leave(object sender, EventArgs e)
        {
            // Parses both picker texts and compares them. If the start is later than the end, for
            // example start today and end yesterday, the user is warned and the end date is reset
            // to today. Only leaving the end picker runs this check.
            if (Convert.ToDateTime(this.dtpStartDateTime.Text).CompareTo(Convert.ToDateTime(this.dtpEndDateTime.Text)) > 0)
            {
                MessageBoxCustom
                    .Show("结束日期不能小于开始日期", "错误提示", MessageBoxButtons.OK);
                dtpEndDateTime.Text = Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd");
            }
        }
        #endregion
        #endregion
    }
}
