/*
 * Maintains scenery records of two kinds in one window: Tsc_Type '0' rows (attractions, with
 * address, prices and an indoor/outdoor category) on the first tab, and Tsc_Type '1' rows (counts,
 * with name, rating and remark) on the second. The show handler fills both grids and both rating
 * lists, hides a tab according to Type, and sets the buttons from the current user's rights.
 * Clicking a row copies its stored record into the edit fields, and Save inserts when no row is
 * selected and updates otherwise. Saves, deletes, Add clicks and tab switches end in BindClear or
 * BindClear2, which empty the fields and rerun the show handler, so everything is rebuilt.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Model;

namespace OBLERIX.Software.MainBusiness.InitialSet
{
    /// <summary>
    /// 景点设置
    /// </summary>
    public partial class FrmAttractionsSet : OBLERIX.Software.UI.InitialSet.FrmAttractionsSet
    {
        #region 变量
        /// <summary>
        /// 辨别窗体景点还是次数
        /// </summary>
        public string Type;
        /// <summary>
        /// 景点类型编码
        /// </summary>
        private string AttractionsRating = "BEBBBCADFEBEJBGD";
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmAttractionsSet()
        {

        }
        #endregion


        #region 页面加载
        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmAttractionsSet_Shown(object sender, EventArgs e)
        {
            // The wait form opens before any loading and is closed on both the normal path and the
            // catch path. The catch shows no message, so a load failure skips the remaining steps
            // without notice, for example when no category matches AttractionsRating and Rows[0]
            // throws in bind.
            WaitForm locat = new WaitForm();
            locat.ShowForm(this);
            // Grids load before the rating lists and the permission checks. The check below reads
            // SelectedRows, which GetAttractions and GetAttractionsCs have just cleared.
            try
            {
                //获取景点
                GetAttractions();
                //获取次数
                GetAttractionsCs();
                //绑定系统分类景点
                bind();
                //绑定系统分类景点(次数)
                BindCs();
                //权限处理
                if (!string.IsNullOrEmpty(Type))
                {
                    //景点
                    if (Type.ToString() == "0")
                    {
                        // Type "0" detaches the counts page so only the attractions page remains,
                        // and an ItemSize of width 0 and height 1 shrinks the tab headers to one
                        // pixel high. A null, empty or other value keeps both pages.
                        tabPage2.Parent = null;
                        tab.ItemSize = new Size(0, 1);
                    }
                    //次数
                    if (Type.ToString() == "1")
                    {
                        // Type "1" is the mirror case: the attractions page is detached and only
                        // the counts page stays.
                        tabPage1.Parent = null;
                        tab.ItemSize = new Size(0, 1);
                    }
                }
                // Both loaders call ClearSelection, so this condition holds after every load. Save
                // and Add on both tabs then follow the FileRead right. Delete is set separately
                // below from FileDelete, and Save is set again from FileModify when a grid is
                // clicked.
                if (dgv.SelectedRows.Count == 0 || dgv2.SelectedRows.Count == 0)
                {
                    //权限初始化
                    if (OBLERIX.BLL.BLL_ErpUser.GetRights(OBLERIX.BLL.BLL_ErpUser.CurrentUserRights.AttractionsCompetence, OBLERIX.CustomAttributes.OperatingAuthority.FileRead))
                    {
                        btnSave.Enabled = true;
                        btnAdd.Enabled = true;
                        btnSave2.Enabled = true;
                        btnAdd2.Enabled = true;
                    }
                    else
                    {
                        btnSave.Enabled = false;
                        btnAdd.Enabled = false;
                        btnSave2.Enabled = false;
                        btnAdd2.Enabled = false;
                    }
                }

                // Both Delete buttons follow the FileDelete right whatever is selected. A user
                // without it can still view records and, with FileRead, add them.
                if (OBLERIX.BLL.BLL_ErpUser.GetRights(OBLERIX.BLL.BLL_ErpUser.CurrentUserRights.AttractionsCompetence, OBLERIX.CustomAttributes.OperatingAuthority.FileDelete))
                {
                    btnDelete.Enabled = true;
                    btnDelete2.Enabled = true;
                }
                else
                {
                    btnDelete.Enabled = false;
                    btnDelete2.Enabled = false;
                }
                locat.CloseForm();
                locat = null;

            }
            catch
            {
                locat.CloseForm();
                locat = null;
            }
        }
        #endregion

        #region 获取景点
        /// <summary>
        /// 景点查询
        /// </summary>
        public void GetAttractions()
        {
            // Only type '0' rows are loaded. AutoGenerateColumns is off, so only the
            // designer-defined columns show, including the one named "ID" that click, save and
            // delete read. ClearSelection leaves no row selected, which the save handler reads as
            // a new record.
            OBLERIX.BLL.BLL_ErpTheScenery bll = new BLL_ErpTheScenery();
            DataTable dt = bll.View_ErpTheScenery("Tsc_Type='0'").Tables[0];
            dgv.AutoGenerateColumns = false;
            dgv.DataSource = dt;
            dgv.ClearSelection();
        }
        #endregion

        #region 方法
        #region 绑定
        /// <summary>
        /// 绑定
        /// </summary>
        public void bind()
        {
            // Two lookups build the rating list. The category whose class code equals
            // AttractionsRating supplies the parent ID; it is ordered by ID desc, so the highest
            // ID wins if several match. Its children, ordered by Id, become the choices, with
            // Sc_ClassCode stored and Sc_ClassName shown.
            OBLERIX.BLL.BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
            //系统类型
            DataTable dts = bll.GetList("Sc_ClassCode='" + AttractionsRating + "'", "ID desc").Tables[0];
            DataTable dtSc_Name = bll.GetList("Sc_ClassParentID=" + dts.Rows[0]["ID"], "Id asc").Tables[0];
            cmbTsc_Rating.DataSource = dtSc_Name;
            cmbTsc_Rating.ValueMember = "Sc_ClassCode";
            cmbTsc_Rating.DisplayMember = "Sc_ClassName";
            // A blank row with code "-1" is inserted at position 0 after binding, and the bound
            // table passes the change on so the combo lists it first. Selecting index 0 leaves
            // cmbTsc_Rating.Text empty, which btnSave_Click rejects as a missing rating. With no
            // children the list holds only this blank row.
            DataRow newRow = dtSc_Name.NewRow();
            newRow["Sc_ClassCode"] = "-1";
            newRow["Sc_ClassName"] = "";
            dtSc_Name.Rows.InsertAt(newRow, 0);
            cmbTsc_Rating.SelectedIndex = 0;
        }
        #endregion

        #region 获取次数
        /// <summary>
        /// 次数查询
        /// </summary>
        public void GetAttractionsCs()
        {
            // Same as GetAttractions but for type '1' rows in dgv2, whose key column is named
            // "ID2" rather than "ID".
            OBLERIX.BLL.BLL_ErpTheScenery bll = new BLL_ErpTheScenery();
            DataTable dt = bll.View_ErpTheScenery("Tsc_Type='1'").Tables[0];
            dgv2.AutoGenerateColumns = false;
            dgv2.DataSource = dt;
            dgv2.ClearSelection();
        }
        #endregion

        #region 绑定
        /// <summary>
        /// 绑定
        /// </summary>
        public void BindCs()
        {
            // Uses the same parent category as bind, so both tabs offer the same rating choices.
            // The blank "-1" row at index 0 plays the same role for btnSave2_Click.
            OBLERIX.BLL.BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
            //系统类型
            DataTable dts = bll.GetList("Sc_ClassCode='" + AttractionsRating + "'", "ID desc").Tables[0];
            DataTable dtSc_Name = bll.GetList("Sc_ClassParentID=" + dts.Rows[0]["ID"], "Id asc").Tables[0];
            cmbTsc_Rating2.DataSource = dtSc_Name;
            cmbTsc_Rating2.ValueMember = "Sc_ClassCode";
            cmbTsc_Rating2.DisplayMember = "Sc_ClassName";
            DataRow newRow = dtSc_Name.NewRow();
            newRow["Sc_ClassCode"] = "-1";
            newRow["Sc_ClassName"] = "";
            dtSc_Name.Rows.InsertAt(newRow, 0);
            cmbTsc_Rating2.SelectedIndex = 0;
        }
        #endregion
        #endregion

        #region dgv点击事件
        /// <summary>
        /// dgv点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgv_Click(object sender, EventArgs e)
        {
            try
            {
                // The record is reread from the database by the grid's ID instead of being taken
                // from the grid cells, so every field comes from the stored row. Nothing is loaded
                // when no row is selected.
                if (dgv.SelectedRows.Count > 0)
                {
                    OBLERIX.BLL.BLL_ErpTheScenery bll = new BLL_ErpTheScenery();
                    string strID = dgv.CurrentRow.Cells["ID"].Value.ToString();
                    DataTable dt = bll.GetList("ID='" + strID + "'", "ID desc").Tables[0];
                    txtTsc_Name.Text = dt.Rows[0]["Tsc_Name"].ToString();
                    txtTsc_Address.Text = dt.Rows[0]["Tsc_Address"].ToString();
                    txtTsc_CostPrice.Text = dt.Rows[0]["Tsc_CostPrice"].ToString();
                    txtTsc_SalesPrice.Text = dt.Rows[0]["Tsc_SalesPrice"].ToString();
                    txtTsc_Remark.Text = dt.Rows[0]["Tsc_Remark"].ToString();
                    // Setting SelectedValue selects the child category whose Sc_ClassCode equals
                    // the stored Tsc_Rating.
                    cmbTsc_Rating.SelectedValue = dt.Rows[0]["Tsc_Rating"].ToString();
                    // Stored category 0 shows as 内景 and any other number shows as 外景. Saving maps
                    // 内景 to 0 and anything else to 1, so a stored 2 is shown as 外景 and written
                    // back as 1.
                    if (Convert.ToInt32(dt.Rows[0]["Tcs_Category"]) == 0)
                    {
                        cmbTcs_Category.Text = "内景";
                    }
                    else
                    {
                        cmbTcs_Category.Text = "外景";
                    }
                }
                //权限初始化
                if (OBLERIX.BLL.BLL_ErpUser.GetRights(OBLERIX.BLL.BLL_ErpUser.CurrentUserRights.AttractionsCompetence, OBLERIX.CustomAttributes.OperatingAuthority.FileModify))
                {
                    // Save is set from FileModify even when the click selected no row, which
                    // overrides the state set from FileRead when the form was shown.
                    btnSave.Enabled = true;
                }
                else
                {
                    btnSave.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Fields are checked in this order: name, cost price, sales price, rating,
                // category. The first empty one stops the save with a message, and only the name
                // box also takes focus.
                if (string.IsNullOrEmpty(txtTsc_Name.Text))
                {
                    MessageBoxCustom.Show("景点名称不能为空！", "提示消息!", MessageBoxButtons.OK);
                    txtTsc_Name.Focus();
                    return;
                }
                // Only emptiness is checked here. A lone "." passes, Convert.ToDecimal then throws
                // below, and the inner catch shows the exception message.
                if (string.IsNullOrEmpty(txtTsc_CostPrice.Text))
                {
                    MessageBoxCustom.Show("成本价不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (string.IsNullOrEmpty(txtTsc_SalesPrice.Text))
                {
                    MessageBoxCustom.Show("景点摄影报价不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (string.IsNullOrEmpty(cmbTsc_Rating.Text))
                {
                    MessageBoxCustom.Show("景点等级不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // The category is checked by its text, so any non-empty text passes. Everything
                // other than 内景 is stored as 1 below.
                if (string.IsNullOrEmpty(cmbTcs_Category.Text))
                {
                    MessageBoxCustom.Show("景点所属类别不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // dt is reused by the update branch for its two lookups.
                OBLERIX.BLL.BLL_ErpTheScenery bll = new BLL_ErpTheScenery();
                DataTable dt = new DataTable();
                try
                {
                    // The two try blocks run in sequence: the first inserts when no row is
                    // selected and the second updates when one is. After a successful insert,
                    // BindClear reruns the show handler and clears the selection, so the second
                    // block finds nothing selected and skips. A return inside either block leaves
                    // the whole handler.
                    if (dgv.SelectedRows.Count == 0)
                    {
                        OBLERIX.Model.Model_ErpTheScenery model = new Model_ErpTheScenery();
                        // A true result from Exists for this name stops the insert, clears the
                        // name box and gives it focus.
                        if (bll.Exists("Tsc_Name", txtTsc_Name.Text))
                        {
                            MessageBoxCustom.Show("景点名称已经存在！", "提示消息!", MessageBoxButtons.OK);
                            txtTsc_Name.Text = "";
                            txtTsc_Name.Focus();
                            return;
                        }
                        model.Tsc_Name = txtTsc_Name.Text;
                        // New rows here always get Tsc_Type "0", the value GetAttractions filters
                        // on, so they appear in dgv after the reload.
                        model.Tsc_Type = "0";
                        if (cmbTcs_Category.Text == "内景")
                        {
                            model.Tcs_Category = 0;
                        }
                        else
                        {
                            model.Tcs_Category = 1;
                        }
                        // SelectedValue holds the chosen Sc_ClassCode. The blank row's "-1" cannot
                        // get here, because its empty text was rejected above.
                        model.Tsc_Rating = cmbTsc_Rating.SelectedValue.ToString();
                        model.Tsc_Address = txtTsc_Address.Text;
                        // Convert.ToDecimal parses with the current culture; for example "12.5"
                        // becomes 12.5m.
                        model.Tsc_CostPrice = Convert.ToDecimal(txtTsc_CostPrice.Text);
                        model.Tsc_SalesPrice = Convert.ToDecimal(txtTsc_SalesPrice.Text);
                        model.Tsc_Remark = txtTsc_Remark.Text;
                        model.Tsc_CreateDatetime = DateTime.Now;
                        // The creator is recorded as the logged-in user's employee ID.
                        model.Tsc_CreateName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        if (bll.Add(model))
                        {
                            MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                            BindClear();
                        }
                        else
                        {
                            MessageBoxCustom.Show("保存失败！", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
                }
                try
                {
                    // GetModel first loads the stored record by the grid's ID. Fields this tab
                    // does not edit, such as Tsc_Type and the create fields, therefore keep their
                    // stored values when the model is written back.
                    if (dgv.SelectedRows.Count > 0)
                    {
                        OBLERIX.Model.Model_ErpTheScenery model = bll.GetModel(Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value.ToString()));
                        // The stored name is reread and compared with the edited one, and only a
                        // changed name triggers the duplicate lookup, so a record saved under its
                        // own name is not reported as existing. Single quotes are doubled before
                        // the name goes into the filter; for example a'b becomes a''b.
                        if (!string.IsNullOrEmpty(txtTsc_Name.Text))
                        {
                            dt = bll.GetList("ID=" + dgv.CurrentRow.Cells["ID"].Value.ToString(), "ID desc").Tables[0];
                            string Tsc_Name = dt.Rows[0]["Tsc_Name"].ToString();
                            if (Tsc_Name != txtTsc_Name.Text)
                            {
                                dt = bll.GetList("Tsc_Name='" + txtTsc_Name.Text.Replace("'", "''") + "'", "ID desc").Tables[0];
                                if (dt.Rows.Count > 0)
                                {
                                    MessageBoxCustom.Show("景点名称已经存在！", "提示消息!", MessageBoxButtons.OK);
                                    return;
                                }
                            }
                        }
                        model.Tsc_Name = txtTsc_Name.Text;
                        if (cmbTcs_Category.Text == "内景")
                        {
                            model.Tcs_Category = 0;
                        }
                        else
                        {
                            model.Tcs_Category = 1;
                        }
                        model.Tsc_Rating = cmbTsc_Rating.SelectedValue.ToString();
                        model.Tsc_Address = txtTsc_Address.Text;
                        model.Tsc_CostPrice = Convert.ToDecimal(txtTsc_CostPrice.Text);
                        model.Tsc_SalesPrice = Convert.ToDecimal(txtTsc_SalesPrice.Text);
                        model.Tsc_Remark = txtTsc_Remark.Text;
                        model.Tsc_UpdateDatetime = DateTime.Now;
                        model.Tsc_UpdateName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        // On success BindClear reloads everything and clears the selection, so the
                        // next Save click inserts instead of updating.
                        if (bll.Update(model, "ID", "=", "ID"))
                        {
                            MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                            BindClear();
                        }
                        else
                        {
                            MessageBoxCustom.Show("保存失败！", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }

        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletion needs a selected row, and ID 1 is refused before the confirmation
                // prompt appears.
                if (dgv.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    // The record with ID 1 is protected on this tab only; btnDelete2_Click has no
                    // such check.
                    if (Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value) == 1)
                    {
                        MessageBoxCustom.Show("此景点不能删除！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Deletion goes through BaseBLL_ErpTheScenery, not the BLL_ErpTheScenery
                        // used elsewhere in this form.
                        BaseBLL_ErpTheScenery bll = new BaseBLL_ErpTheScenery();
                        int Id = Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value);
                        if (bll.Delete(Id))
                        {
                            // A log row is written only after a successful delete. Its content
                            // takes the name from the edit box, which was filled by the last grid
                            // click, not from the grid row itself. The IP is left empty and the
                            // result of bllllog.Add is not checked.
                            OBLERIX.BLL.BLL_ErpSystemLogs bllllog = new BLL_ErpSystemLogs();
                            OBLERIX.Model.Model_ErpSystemLogs modellog = new Model_ErpSystemLogs();
                            modellog.Slogs_Type = "user";
                            modellog.Slogs_Topic = "删除景点";
                            modellog.Slogs_Content = "删除景点名称：" + txtTsc_Name.Text.Trim();
                            modellog.Slogs_UserName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            modellog.Slogs_IP = "";
                            modellog.Slogs_CreateDatetime = DateTime.Now;
                            modellog.Slogs_CreateName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            bllllog.Add(modellog);

                            MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                            BindClear();
                        }
                        else
                        {
                            MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region 关闭
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the whole form, whichever tab is showing.
            this.Close();
        }
        #endregion

        #region 价格输入事件
        /// <summary>
        /// 摄影价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtTsc_SalesPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepted keys are digits (Char.IsNumber, which also accepts other Unicode numeric
            // characters), control keys such as Backspace, and a '.' while the box has none.
            // Symbols such as '+' fail the first test, and punctuation other than '.', such as '-'
            // or ',', is blocked in the second branch.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsPunctuation(e.KeyChar) && !Char.IsControl(e.KeyChar)) //判断输入是否是数值
            {
                e.Handled = true;
            }
            else if (Char.IsPunctuation(e.KeyChar))//是标点符号
            {
                if (e.KeyChar == '.')//是小数点
                {
                    // Example: with "12.5" in the box, LastIndexOf('.') returns 2 and another dot
                    // is swallowed; with "125" it returns -1 and the dot is accepted. The whole
                    // text is checked, including any selected part the key would replace.
                    if (((TextBox)sender).Text.LastIndexOf('.') != -1)
                    {
                        e.Handled = true;
                    }

                }
                else
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Applies the same key filter as the sales price box to the cost price box.
        /// </summary>
        protected override void txtTsc_CostPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && !Char.IsPunctuation(e.KeyChar) && !Char.IsControl(e.KeyChar)) //判断输入是否是数值
            {
                e.Handled = true;
            }
            else if (Char.IsPunctuation(e.KeyChar))//是标点符号
            {
                if (e.KeyChar == '.')//是小数点
                {
                    if (((TextBox)sender).Text.LastIndexOf('.') != -1)
                    {
                        e.Handled = true;
                    }

                }
                else
                {
                    e.Handled = true;
                }
            }
        }
        #endregion


        #region 清除绑定
        /// <summary>
        /// 清除绑定
        /// </summary>
        public void BindClear()
        {
            // The rating combo is not cleared here; the rerun show handler rebinds it and selects
            // the blank row. Focus is set before the reload.
            txtTsc_Name.Text = "";
            txtTsc_Name.Focus();
            txtTsc_Address.Text = "";
            txtTsc_CostPrice.Text = "";
            txtTsc_SalesPrice.Text = "";
            txtTsc_Remark.Text = "";
            cmbTcs_Category.Text = "";
            // The show handler never reads its arguments, so passing null EventArgs works.
            // Rerunning it reloads both tabs' grids and combos, clears the selections, applies the
            // Type tab rule and the button rights again, and shows the wait form again.
            FrmAttractionsSet_Shown(this, null);
        }
        #endregion

        #region 新增
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the fields also clears the grid selection through the reload, which
                // makes the next Save an insert.
                BindClear();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 次数新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnAdd2_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as btnAdd_Click for the counts tab: the selection is cleared, so the next
                // Save2 inserts.
                BindClear2();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 清除绑定
        /// </summary>
        public void BindClear2()
        {
            // Setting cmbTsc_Rating2.Text to empty is followed by the rebind in the show handler,
            // which selects the blank row.
            txtTsc_Name2.Text = "";
            txtTsc_Name2.Focus();
            txtTsc_Remark2.Text = "";
            cmbTsc_Rating2.Text = "";
            FrmAttractionsSet_Shown(this, null);
        }
        #endregion

        #region dgv2点击事件
        /// <summary>
        /// dgv2点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgv2_Click(object sender, EventArgs e)
        {
            try
            {
                // The key column here is "ID2". Only name, remark and rating are loaded, the same
                // fields btnSave2_Click writes.
                if (dgv2.SelectedRows.Count > 0)
                {
                    OBLERIX.BLL.BLL_ErpTheScenery bll = new BLL_ErpTheScenery();
                    string strID = dgv2.CurrentRow.Cells["ID2"].Value.ToString();
                    DataTable dt = bll.GetList("ID=" + strID, "ID desc").Tables[0];
                    txtTsc_Name2.Text = dt.Rows[0]["Tsc_Name"].ToString();
                    txtTsc_Remark2.Text = dt.Rows[0]["Tsc_Remark"].ToString();
                    cmbTsc_Rating2.SelectedValue = dt.Rows[0]["Tsc_Rating"].ToString();
                }
                //权限初始化
                if (OBLERIX.BLL.BLL_ErpUser.GetRights(OBLERIX.BLL.BLL_ErpUser.CurrentUserRights.AttractionsCompetence, OBLERIX.CustomAttributes.OperatingAuthority.FileModify))
                {
                    // Save2 follows FileModify, the same rule as Save on the first tab.
                    btnSave2.Enabled = true;
                }
                else
                {
                    btnSave2.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region btnClose2
        /// <summary>
        /// btnClose2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose2_Click(object sender, EventArgs e)
        {
            // Closes the whole form, the same as btnClose_Click.
            this.Close();
        }
        #endregion

        #region btnDelete2
        /// <summary>
        /// btnDelete2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDelete2_Click(object sender, EventArgs e)
        {
            try
            {
                // No ID is protected on this tab; any selected count record can be deleted after
                // confirmation.
                if (dgv2.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选中你要删除的数据！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        BaseBLL_ErpTheScenery bll = new BaseBLL_ErpTheScenery();
                        int Id = Convert.ToInt32(dgv2.CurrentRow.Cells["ID2"].Value);
                        if (bll.Delete(Id))
                        {
                            OBLERIX.BLL.BLL_ErpSystemLogs bllllog = new BLL_ErpSystemLogs();
                            OBLERIX.Model.Model_ErpSystemLogs modellog = new Model_ErpSystemLogs();
                            modellog.Slogs_Type = "user";
                            // The log entry is marked as a count deletion, and its name again
                            // comes from the edit box.
                            modellog.Slogs_Topic = "删除次数";
                            modellog.Slogs_Content = "删除次数名称：" + txtTsc_Name2.Text.Trim();
                            modellog.Slogs_UserName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            modellog.Slogs_IP = "";
                            modellog.Slogs_CreateDatetime = DateTime.Now;
                            modellog.Slogs_CreateName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            bllllog.Add(modellog);

                            MessageBoxCustom.Show("删除成功！", "提示消息!", MessageBoxButtons.OK);
                            BindClear2();
                        }
                        else
                        {
                            MessageBoxCustom.Show("删除失败！", "提示消息!", MessageBoxButtons.OK);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region btnSave2
        /// <summary>
        /// btnSave2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave2_Click(object sender, EventArgs e)
        {

            try
            {
                // Only name and rating are required, because count records have no address, price
                // or category fields on this tab.
                if (string.IsNullOrEmpty(txtTsc_Name2.Text))
                {
                    MessageBoxCustom.Show("次数名称不能为空！", "提示消息!", MessageBoxButtons.OK);
                    txtTsc_Name2.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(cmbTsc_Rating2.Text))
                {
                    MessageBoxCustom.Show("次数等级不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                OBLERIX.BLL.BLL_ErpTheScenery bll = new BLL_ErpTheScenery();
                DataTable dt = new DataTable();
                try
                {
                    // Follows the same insert-then-update sequence as btnSave_Click. A successful
                    // insert clears the selection through BindClear2, so the update block then
                    // skips.
                    if (dgv2.SelectedRows.Count == 0)
                    {
                        OBLERIX.Model.Model_ErpTheScenery model = new Model_ErpTheScenery();
                        if (bll.Exists("Tsc_Name", txtTsc_Name2.Text))
                        {
                            MessageBoxCustom.Show("次数名称已经存在！", "提示消息!", MessageBoxButtons.OK);
                            txtTsc_Name2.Text = "";
                            txtTsc_Name2.Focus();
                            return;
                        }
                        model.Tsc_Name = txtTsc_Name2.Text;
                        // Count records are stored with Tsc_Type "1", the value GetAttractionsCs
                        // filters on, and a fixed Tcs_Category of 2, outside the 0 and 1 used on
                        // the attractions tab.
                        model.Tsc_Type = "1";
                        model.Tcs_Category = 2;
                        model.Tsc_Rating = cmbTsc_Rating2.SelectedValue.ToString();
                        model.Tsc_Remark = txtTsc_Remark2.Text;
                        model.Tsc_CreateDatetime = DateTime.Now;
                        model.Tsc_CreateName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        if (bll.Add(model))
                        {
                            MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                            BindClear2();
                        }
                        else
                        {
                            MessageBoxCustom.Show("保存失败！", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
                }
                try
                {
                    if (dgv2.SelectedRows.Count > 0)
                    {
                        // The stored record is loaded first, so Tsc_Type, Tcs_Category and the
                        // create fields keep their values. Only name, rating, remark and the
                        // update fields are overwritten.
                        OBLERIX.Model.Model_ErpTheScenery model = bll.GetModel(Convert.ToInt32(dgv2.CurrentRow.Cells["ID2"].Value.ToString()));
                        if (!string.IsNullOrEmpty(txtTsc_Name2.Text))
                        {
                            dt = bll.GetList("ID=" + dgv2.CurrentRow.Cells["ID2"].Value.ToString(), "ID desc").Tables[0];
                            string Tsc_Name = dt.Rows[0]["Tsc_Name"].ToString();
                            if (Tsc_Name != txtTsc_Name2.Text)
                            {
                                // Single quotes are doubled as on the first tab, and a clash with
                                // any stored name stops the save.
                                dt = bll.GetList("Tsc_Name='" + txtTsc_Name2.Text.Replace("'", "''") + "'", "ID desc").Tables[0];
                                if (dt.Rows.Count > 0)
                                {
                                    MessageBoxCustom.Show("景点名称已经存在！", "提示消息!", MessageBoxButtons.OK);
                                    return;
                                }
                            }
                        }
                        model.Tsc_Name = txtTsc_Name2.Text;
                        model.Tsc_Rating = cmbTsc_Rating2.SelectedValue.ToString();
                        model.Tsc_Remark = txtTsc_Remark2.Text;
                        model.Tsc_UpdateDatetime = DateTime.Now;
                        model.Tsc_UpdateName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        // On success BindClear2 reloads everything and clears the selection, so
                        // the next Save2 inserts.
                        if (bll.Update(model, "ID", "=", "ID"))
                        {
                            MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                            BindClear2();
                        }
                        else
                        {
                            MessageBoxCustom.Show("保存失败！", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }

        }

        #endregion
        /// <summary>
        /// tab切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Pages are matched by their Name. Only the selected page's grid and rating list
                // are reloaded here, then BindClear or BindClear2 reruns the show handler, which
                // reloads both pages again.
                if (tab.SelectedTab.Name == "tabPage1")
                {
                    //获取景点
                    GetAttractions();
                    //绑定系统分类景点
                    bind();
                    BindClear();
                }
                if (tab.SelectedTab.Name == "tabPage2")
                {
                    //获取次数
                    GetAttractionsCs();
                    //绑定系统分类景点(次数)
                    BindCs();
                    // The counts page is reset through BindClear2, the same as after a save or
                    // delete on that tab.
                    BindClear2();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

    }
}
