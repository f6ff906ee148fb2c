/*
 * Edits an existing customer's profile in a dialog. When the form is shown, it fills the region,
 * source and grade lists, loads the customer chosen by ID into the input controls, fills dgv2 with
 * "老客户" rows whose relations text contains this customer's number, and binds dgv to that
 * customer's orders. Clicking a dgv2 row reloads the inputs with that customer and moves ID to it,
 * so a later update writes to the clicked customer instead. btnUpdate_Click validates the inputs,
 * rejects a phone number held by another row, writes the inputs onto the model fetched by ID, and
 * sets saved. When the form closes, saved decides whether the caller gets OK. The three category
 * buttons open FrmSystemSet and reload the matching list when it returns OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.InitialSet;
namespace OBLERIX.Software.MainBusiness.Customers.OldCustomer
{
    /// <summary>
    /// 老客户画像编辑
    /// </summary>
    public class FrmOldCustomerPortraitEdit : UI.Customers.OldCustomer.FrmOldCustomerPortraitEdit
    {
        /// <summary>
        ///  ID
        /// </summary>
        public int ID;
        /// <summary>
        ///  判断表单是否关闭
        /// </summary>
        bool saved = false;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmOldCustomerPortraitEdit()
        {
            // Hooks FormClosed so the saved flag set by btnUpdate_Click can be turned into the
            // dialog result however the form is closed.
            FormClosed += FrmOldCustomerPortraitEdit_FormClosed;
        }

        /// <summary>
        /// 表单关闭时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FrmOldCustomerPortraitEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // saved is set only after a successful update, so the caller sees OK only when the
            // profile was actually saved. Closing without saving leaves the dialog result
            // unchanged.
            if (saved)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmOldCustomerPortraitEdit_Shown(object sender, EventArgs e)
        {
           
                // The wait form covers this form while the queries below run. Both the success
                // path and the catch path close it, so it never stays open after loading.
                WaitForm wfrm = new WaitForm();
                wfrm.ShowForm(this);
                try
                {
                    DataTable dt = new DataTable();
                    BLL_ErpCustomer bao_erpCustomer = new BLL_ErpCustomer();//客户信息
                    // The lists are bound before the customer's fields are written. Each Get
                    // method ends by selecting the blank first row, which would wipe the grade,
                    // source and region text set below if it ran afterwards.
                    GetRegion();//地区

                    GetCustomerSource();//客户来源

                    GetCus_Grade();//客户等级

                    // The filter is appended as text to the view query. ID is an int, so it needs
                    // no quoting.
                    dt = bao_erpCustomer.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];

                    //显示客户信息
                    if (dt.Rows.Count > 0)
                    {
                        txtCus_CustomizeNumber.Text = dt.Rows[0]["Cus_CustomizeNumber"].ToString();
                        txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString();
                        // Cus_Sex is shown as 男 when the stored value converts to 0 and 女
                        // otherwise. btnUpdate_Click maps 男 back to false and anything else to
                        // true.
                        cmbCus_Sex.Text = (Convert.ToInt32(dt.Rows[0]["Cus_Sex"]) == 0 ? "男" : "女");
                        string cus_birthday = dt.Rows[0]["Cus_Birthday"].ToString();
                        // An empty stored birthday unchecks the date picker. On save, an unchecked
                        // picker is written as the default date rather than the picker's text.
                        if (!string.IsNullOrEmpty(cus_birthday))
                        {
                            txtCus_Birthday.Text = dt.Rows[0]["Cus_Birthday"].ToString();
                        }
                        else
                        {
                            txtCus_Birthday.Checked = false;
                        }
                        string cusbirthdaylunar = dt.Rows[0]["Cus_BirthdayLunar"].ToString();
                        // Only "0" or "1" selects a radio button. Any other stored value leaves
                        // both buttons as they were.
                        if (cusbirthdaylunar == "0")
                        {
                            radCus_BirthdayLunar0.Checked = true;
                        }
                        if (cusbirthdaylunar == "1")
                        {
                            radCus_BirthdayLunar1.Checked = true;
                        }
                        txtCus_QQ.Text = dt.Rows[0]["Cus_QQ"].ToString();
                        txtCus_MicroSignal.Text = dt.Rows[0]["Cus_MicroSignal"].ToString();
                        txtCus_Telephone.Text = dt.Rows[0]["Cus_Telephone"].ToString();
                        txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString();
                        cmbtxtCus_Region.Text = dt.Rows[0]["Cus_Region"].ToString();
                        txtCus_Address.Text = dt.Rows[0]["Cus_Address"].ToString();
                        txtCus_WorkUnit.Text = dt.Rows[0]["Cus_WorkUnit"].ToString();
                        if (!string.IsNullOrEmpty(dt.Rows[0]["Cus_DayForMarriage"].ToString()))
                        {
                            txtCus_DayForMarriage.Text = dt.Rows[0]["Cus_DayForMarriage"].ToString();
                        }
                        else
                        {
                            txtCus_DayForMarriage.Checked = false;
                        }
                        string cusdayformarriagelunar = dt.Rows[0]["Cus_DayForMarriageLunar"].ToString();
                        if (cusdayformarriagelunar == "0")
                        {
                            radCus_DayForMarriageLunar0.Checked = true;
                        }
                        if (cusdayformarriagelunar == "1")
                        {
                            radCus_DayForMarriageLunar1.Checked = true;
                        }
                        cmbCus_CustomerSource.Text = dt.Rows[0]["Cus_CustomerSource"].ToString();

                        txtCus_Remark.Text = dt.Rows[0]["Cus_Remark"].ToString();
                        cmbCus_Grade.Text = dt.Rows[0]["Cus_Grade"].ToString();
                    }
                    //得到客户关系
                    dt = bao_erpCustomer.View_tb_ErpCustomer(" and ( Cus_Type='老客户'  and Cus_Relations like '%" + dt.Rows[0]["Cus_CustomerNumber"].ToString().Replace("'", "''") + "%')").Tables[0];
                    // dt now holds old customers whose Cus_Relations contains this customer's
                    // number anywhere in the text. Building that query reads Rows[0] of the first
                    // lookup, so loading depends on the ID lookup having returned a row; an
                    // exception ends loading and is shown by the catch.
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Cells are added in the order of dgv2's columns: ID, custom number,
                            // name, sex, relations, QQ, phone, region, address, customer number.
                            // Later code reads cells by the column names "ID", "Cus_Relations" and
                            // "Cus_CustomerNumber", so this order must match the designer columns.
                            // The sex value comes from the view's "sex" column, not Cus_Sex.
                            DataGridViewRow row = new DataGridViewRow();
                            DataGridViewCell cell = null;

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[i]["ID"].ToString().Trim();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[i]["Cus_CustomizeNumber"].ToString().Trim();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[i]["Cus_Name"].ToString().Trim();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[i]["sex"].ToString().Trim();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[i]["Cus_Relations"].ToString().Trim();
                            row.Cells.Add(cell);


                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[i]["Cus_QQ"].ToString().Trim();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[i]["Cus_Telephone"].ToString().Trim();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[i]["Cus_Region"].ToString().Trim();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[i]["Cus_Address"].ToString().Trim();
                            row.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = dt.Rows[i]["Cus_CustomerNumber"].ToString().Trim();
                            row.Cells.Add(cell);

                            dgv2.Rows.Add(row);

                        }
                        // Clears the automatic first-row selection, so no related customer looks
                        // chosen until the user clicks one.
                        dgv2.ClearSelection();
                    }
                    //得到订单信息
                    dt = bao_erpCustomer.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                    // The customer is read again by ID because dt was replaced by the relations
                    // query and the customer number is needed for the order filter.
                    if (dt.Rows.Count > 0)
                    {
                        BLL_ErpOrder bao_order = new BLL_ErpOrder();
                        string custnumber = dt.Rows[0]["Cus_CustomerNumber"].ToString();
                        // Orders whose Ord_CustomerListID contains the customer number are listed
                        // with the highest ID first. Single quotes in the number are doubled so
                        // the number stays inside the string literal.
                        dt = bao_order.GetList("Ord_CustomerListID like '%" + custnumber.Replace("'", "''") + "%'", "ID desc").Tables[0];
                        // With auto-generation off, only the designer's columns appear, filled
                        // through their DataPropertyName settings.
                        dgv.AutoGenerateColumns = false;
                        dgv.DataSource = dt;
                        dgv.ClearSelection();
                    }
                    //得到来源客户
                    if (dgv2.Rows.Count > 0)
                    {
                        // Cus_Relations holds entries of the form "number:relation", separated by
                        // commas. This loop replaces each dgv2 relations cell with only the
                        // relation that refers to the current customer.
                        dt = new DataTable();
                        for (int i = 0; i < dgv2.Rows.Count; i++)
                        {
                            if (dgv2.Rows.Count > 0)
                            {
                                string relations = dgv2.Rows[i].Cells["Cus_Relations"].Value.ToString();
                                string custnumber = dgv2.Rows[i].Cells["Cus_CustomerNumber"].Value.ToString();
                                // Several entries: the row's relation is taken from the entry
                                // whose part before ':' (trimmed) equals the current customer's
                                // number. For example, with "N1:friend,N2:spouse" and current
                                // number N2, the cell becomes "spouse". The extra query only gates
                                // the step on at least one matching row existing.
                                if (relations.Contains(","))
                                {
                                    //得到客户编号，表单中显示
                                    dt = bao_erpCustomer.View_tb_ErpCustomer(" and Cus_Relations like '%" + bao_erpCustomer.View_tb_ErpCustomer(" and ID=" + ID).Tables[0].Rows[0]["Cus_CustomerNumber"].ToString().Replace("'", "''") + "%'").Tables[0];
                                    //如果存在数据
                                    if (dt.Rows.Count > 0)
                                    {
                                        string[] pairs = relations.Split(',');
                                        string pair = "";
                                        for (int k = 0; k < pairs.Length; k++)
                                        {
                                            // The current customer's number is fetched again by ID
                                            // for every entry. If no entry matches, the cell keeps
                                            // the full relations text.
                                            if (bao_erpCustomer.View_tb_ErpCustomer(" and ID=" + ID).Tables[0].Rows[0]["Cus_CustomerNumber"].ToString() == pairs[k].Split(':')[0].Trim())
                                            {
                                                pair = pairs[k];
                                                string[] relationParts = pair.Split(':');

                                                dgv2.Rows[i].Cells["Cus_Relations"].Value = relationParts[1];
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Single entry: the text after the first ':' is used as is,
                                    // without checking which number comes before it. For example,
                                    // "N2:spouse" becomes "spouse".
                                    string[] relationParts = relations.Split(':');

                                    dgv2.Rows[i].Cells["Cus_Relations"].Value = relationParts[1];
                                }
                            }
                        }
                    }

                    // Reached only when every step above succeeded. The error path below does its
                    // own cleanup.
                    wfrm.CloseForm();
                    wfrm = null;
                }
                catch (Exception ex)
                {
                    // Closes the wait form before the message box so the error is not hidden
                    // behind it.
                    wfrm.CloseForm();
                    wfrm = null;
                    MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
                }
            
        }

        /// <summary>
        /// 更新客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnUpdate_Click(object sender, EventArgs e)
        {

            try
            {
                // The checks run in order and stop at the first failure with a message, so nothing
                // is written until all of them pass.
                if (string.IsNullOrEmpty(txtCus_Name.Text))
                {
                    MessageBoxCustom.Show("客户姓名不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (string.IsNullOrEmpty(cmbCus_Sex.Text))
                {
                    MessageBoxCustom.Show("性别不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (string.IsNullOrEmpty(txtCus_Telephone.Text))
                {
                    MessageBoxCustom.Show("客户手机不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // The phone number must be exactly 11 characters. The KeyPress handler below
                // limits typed characters to digits and control keys.
                if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                {
                    if (txtCus_Telephone.Text.Length != 11)
                    {
                        MessageBoxCustom.Show("手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }

                DataTable dt = new DataTable();
                BLL_ErpCustomer bao_customer = new BLL_ErpCustomer();
                // The stored row is read so the new phone number can be compared with the current
                // one.
                dt = bao_customer.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    //判断手机是否重复
                    String Telephone = dt.Rows[0]["Cus_Telephone"].ToString();
                    if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                    {
                        // The duplicate query runs only when the number was changed. Keeping the
                        // customer's own number therefore never matches its own row. Any other row
                        // with the new number blocks the save.
                        if (Telephone != txtCus_Telephone.Text)
                        {
                            dt = bao_customer.GetList("Cus_Telephone='" + txtCus_Telephone.Text.Replace("'", "''") + "'", "ID desc").Tables[0];
                            if (dt.Rows.Count > 0)
                            {
                                MessageBoxCustom.Show("客户手机已经存在！", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }
                }

                #region 保存添加客户信息
                // Starting from the stored model keeps every field that is not assigned below,
                // such as the customer number and the relations, at its stored value.
                Model_ErpCustomer Model_ErpCustomer = bao_customer.GetModel(ID);
                Model_ErpCustomer.Cus_CustomizeNumber = txtCus_CustomizeNumber.Text.Trim();//自定义编号
                Model_ErpCustomer.Cus_Grade = cmbCus_Grade.Text;//客户等级
                Model_ErpCustomer.Cus_Name = txtCus_Name.Text;//姓名
                // This is the reverse of the load mapping: 男 becomes false and any other text
                // becomes true.
                if (cmbCus_Sex.Text == "男")//性别
                {
                    Model_ErpCustomer.Cus_Sex = false;
                }
                else
                {
                    Model_ErpCustomer.Cus_Sex = true;
                }
                // Convert.ToDateTime(null) returns DateTime.MinValue, so an unchecked picker
                // stores that value instead of a date.
                if (txtCus_Birthday.Checked)
                {
                    Model_ErpCustomer.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday.Text);//生日
                }
                else
                {
                    Model_ErpCustomer.Cus_Birthday = Convert.ToDateTime(null);//生日
                }
                // If neither radio button is checked, Cus_BirthdayLunar keeps the value loaded by
                // GetModel.
                if (radCus_BirthdayLunar0.Checked)
                {
                    Model_ErpCustomer.Cus_BirthdayLunar = "0";//阳历0，阴历1
                }
                if (radCus_BirthdayLunar1.Checked)
                {
                    Model_ErpCustomer.Cus_BirthdayLunar = "1";
                }
                Model_ErpCustomer.Cus_QQ = txtCus_QQ.Text;//QQ
                Model_ErpCustomer.Cus_MicroSignal = txtCus_MicroSignal.Text;//微信号
                Model_ErpCustomer.Cus_Telephone = txtCus_Telephone.Text;//手机号码
                Model_ErpCustomer.Cus_FixedPhone = txtCus_FixedPhone.Text;//固定电话
                Model_ErpCustomer.Cus_Region = cmbtxtCus_Region.Text;//地区
                Model_ErpCustomer.Cus_Address = txtCus_Address.Text;//地址
                Model_ErpCustomer.Cus_WorkUnit = txtCus_WorkUnit.Text;//工作单位

                if (txtCus_DayForMarriage.Checked)
                {
                    Model_ErpCustomer.Cus_DayForMarriage = Convert.ToDateTime(txtCus_DayForMarriage.Text);//结婚纪念日
                }
                else
                {
                    Model_ErpCustomer.Cus_DayForMarriage = Convert.ToDateTime(null);//结婚纪念日
                }
                // This follows the same rule as the birthday flag: the value from GetModel stays
                // when neither radio button is checked.
                if (radCus_DayForMarriageLunar0.Checked)
                {
                    Model_ErpCustomer.Cus_DayForMarriageLunar = "0";//结婚纪念日阳历0，阴历1
                }
                if (radCus_DayForMarriageLunar1.Checked)
                {
                    Model_ErpCustomer.Cus_DayForMarriageLunar = "1";
                }
                Model_ErpCustomer.Cus_CustomerSource = cmbCus_CustomerSource.Text;//客户来源
                // Every save from this form resets the status and the loss reason to empty
                // strings, whatever they were before.
                Model_ErpCustomer.Cus_Status = "";//状态
                Model_ErpCustomer.Cus_LossReason = "";//流失原因
                Model_ErpCustomer.Cus_Remark = txtCus_Remark.Text;//备注
                
                // Stamps the local time and the logged-in user's employee ID as the last editor.
                Model_ErpCustomer.Cus_UpdateDateTime = DateTime.Now;//更新时间
                Model_ErpCustomer.Cus_UpdateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;//更新人
                // The row is matched on ID. saved is set only when Update returns true.
                if (bao_customer.Update(Model_ErpCustomer, "ID", "=", "ID"))
                {
                    // If Update returns false, no message is shown and saved stays as it was.
                    saved = true;
                    MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions from the queries, the date conversions or the update end the save and
                // are only shown to the user.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// dgv2 单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgv2_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing unless a row is selected. The customer itself is taken from
                // CurrentRow's ID cell.
                if (dgv2.SelectedRows.Count > 0)
                {
                    DataTable dt = new DataTable();
                    BLL_ErpCustomer bao_erpCustomer = new BLL_ErpCustomer();//客户信息
                    dt = bao_erpCustomer.View_tb_ErpCustomer(" and ID=" + dgv2.CurrentRow.Cells["ID"].Value).Tables[0];

                    //显示客户信息
                    if (dt.Rows.Count > 0)
                    {
                        // Reassigning ID moves later updates to the clicked customer. dgv and dgv2
                        // are not reloaded, so they still show the data loaded for the customer
                        // the form first opened with.
                        ID = Convert.ToInt32(dgv2.CurrentRow.Cells["ID"].Value);
                        txtCus_CustomizeNumber.Text = dt.Rows[0]["Cus_CustomizeNumber"].ToString();
                        txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString();
                        // The fill below repeats the load logic in
                        // FrmOldCustomerPortraitEdit_Shown. Radio buttons are only set for "0" or
                        // "1", so other values keep the previous customer's choice.
                        cmbCus_Sex.Text = (Convert.ToInt32(dt.Rows[0]["Cus_Sex"]) == 0 ? "男" : "女");
                        string cus_birthday = dt.Rows[0]["Cus_Birthday"].ToString();
                        if (!string.IsNullOrEmpty(cus_birthday))
                        {
                            txtCus_Birthday.Text = dt.Rows[0]["Cus_Birthday"].ToString();
                        }
                        else
                        {
                            txtCus_Birthday.Checked = false;
                        }
                        string cusbirthdaylunar = dt.Rows[0]["Cus_BirthdayLunar"].ToString();
                        if (cusbirthdaylunar == "0")
                        {
                            radCus_BirthdayLunar0.Checked = true;
                        }
                        if (cusbirthdaylunar == "1")
                        {
                            radCus_BirthdayLunar1.Checked = true;
                        }
                        txtCus_QQ.Text = dt.Rows[0]["Cus_QQ"].ToString();
                        txtCus_MicroSignal.Text = dt.Rows[0]["Cus_MicroSignal"].ToString();
                        txtCus_Telephone.Text = dt.Rows[0]["Cus_Telephone"].ToString();
                        txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString();
                        cmbtxtCus_Region.Text = dt.Rows[0]["Cus_Region"].ToString();
                        txtCus_Address.Text = dt.Rows[0]["Cus_Address"].ToString();
                        txtCus_WorkUnit.Text = dt.Rows[0]["Cus_WorkUnit"].ToString();
                        if (!string.IsNullOrEmpty(dt.Rows[0]["Cus_DayForMarriage"].ToString()))
                        {
                            txtCus_DayForMarriage.Text = dt.Rows[0]["Cus_DayForMarriage"].ToString();
                        }
                        else
                        {
                            txtCus_DayForMarriage.Checked = false;
                        }
                        string cusdayformarriagelunar = dt.Rows[0]["Cus_DayForMarriageLunar"].ToString();
                        if (cusdayformarriagelunar == "0")
                        {
                            radCus_DayForMarriageLunar0.Checked = true;
                        }
                        if (cusdayformarriagelunar == "1")
                        {
                            radCus_DayForMarriageLunar1.Checked = true;
                        }
                        cmbCus_CustomerSource.Text = dt.Rows[0]["Cus_CustomerSource"].ToString();

                        txtCus_Remark.Text = dt.Rows[0]["Cus_Remark"].ToString();
                        cmbCus_Grade.Text = dt.Rows[0]["Cus_Grade"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// 添加客户等级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSetGrade_Click(object sender, EventArgs e)
        {
            try
            {
                // TypeName is set from the category found by the same class code that GetCus_Grade
                // uses. If none is found, TypeName is left at FrmSystemSet's default.
                FrmSystemSet setUI = new FrmSystemSet();
                BLL_ErpSystemCategory bao_Set = new BLL_ErpSystemCategory();
                DataTable dt = bao_Set.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    setUI.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                setUI.Version = "Version";
                // Reloading rebinds the list and selects the blank first row, so the grade shown
                // before the dialog is cleared and must be chosen again.
                if (setUI.ShowDialog() == DialogResult.OK)//加载客户等级
                {
                    GetCus_Grade();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 添加客户来源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCustomerSource_Click(object sender, EventArgs e)
        {
            try
            {
                // Works like btnSetGrade_Click, with the source category's class code. After an OK
                // result the source list is reloaded and reset to the blank row.
                FrmSystemSet setUI = new FrmSystemSet();
                BLL_ErpSystemCategory bao_Set = new BLL_ErpSystemCategory();
                DataTable dt = bao_Set.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    setUI.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                setUI.Version = "Version";
                if (setUI.ShowDialog() == DialogResult.OK)//加载客户来源
                {
                    GetCustomerSource();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 添加地区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnRegion_Click(object sender, EventArgs e)
        {
            try
            {
                // Works like btnSetGrade_Click, with the region category's class code. After an OK
                // result the region list is reloaded and reset to the blank row.
                FrmSystemSet setUI = new FrmSystemSet();
                BLL_ErpSystemCategory bao_Set = new BLL_ErpSystemCategory();
                DataTable dt = bao_Set.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    setUI.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                setUI.Version = "Version";
                if (setUI.ShowDialog() == DialogResult.OK)
                {
                    GetRegion();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 加载客户等级
        /// </summary>
        public void GetCus_Grade()
        {
            // Finds the parent category by its fixed class code and takes the first row's ID. It
            // then lists that parent's child categories with the highest ID first. If no parent
            // row exists, Rows[0] throws, and the caller's catch handles it.
            DataTable dt = new DataTable();//客户等级
            BLL_ErpSystemCategory bll_type = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();//客户等级
            DataRow blankRow = dt.NewRow();
            parentCategory = bll_type.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
            dt = bll_type.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"] + "", "ID desc").Tables[0];
            cmbCus_Grade.DataSource = dt;
            cmbCus_Grade.ValueMember = "Sc_ClassCode";
            cmbCus_Grade.DisplayMember = "Sc_ClassName";
            // The blank row is created from the bound table so it has the same columns. It is
            // inserted at index 0 after binding with code "-1" and an empty name, which gives the
            // list an empty first choice.
            blankRow = dt.NewRow();
            blankRow["Sc_ClassCode"] = "-1";
            blankRow["Sc_ClassName"] = "";
            dt.Rows.InsertAt(blankRow, 0);
            // Selecting index 0 shows the blank entry. Callers that want a stored value must set
            // Text after this method runs.
            cmbCus_Grade.SelectedIndex = 0;
        }

        /// <summary>
        /// 加载地区
        /// </summary>
        public void GetRegion()
        {
            // Same pattern as GetCus_Grade, applied to the region category's children, which are
            // bound to cmbtxtCus_Region.
            DataTable dt = new DataTable();//客户区域
            BLL_ErpSystemCategory bll_type = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();//客户区域
            parentCategory = bll_type.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
            dt = bll_type.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"] + "", "ID desc").Tables[0];
            cmbtxtCus_Region.DataSource = dt;
            cmbtxtCus_Region.ValueMember = "Sc_ClassCode";
            cmbtxtCus_Region.DisplayMember = "Sc_ClassName";
            DataRow blankRow = dt.NewRow();
            blankRow["Sc_ClassCode"] = "-1";
            blankRow["Sc_ClassName"] = "";
            dt.Rows.InsertAt(blankRow, 0);
            cmbtxtCus_Region.SelectedIndex = 0;
        }

        /// <summary>
        /// 加载客户来源
        /// </summary>
        public void GetCustomerSource()
        {
            // Same pattern as GetCus_Grade, applied to the source category's children, which are
            // bound to cmbCus_CustomerSource.
            DataTable dt = new DataTable();//客户来源
            BLL_ErpSystemCategory bll_type = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();//客户来源
            parentCategory = bll_type.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
            dt = bll_type.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"] + "", "ID desc").Tables[0];
            cmbCus_CustomerSource.DataSource = dt;
            cmbCus_CustomerSource.ValueMember = "Sc_ClassCode";
            cmbCus_CustomerSource.DisplayMember = "Sc_ClassName";
            DataRow blankRow = dt.NewRow();
            blankRow["Sc_ClassCode"] = "-1";
            blankRow["Sc_ClassName"] = "";
            dt.Rows.InsertAt(blankRow, 0);
            cmbCus_CustomerSource.SelectedIndex = 0;
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, where saved decides whether the caller receives OK.
            Close();
        }

        /// <summary>
        /// 手机号码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key as handled drops any character that is neither numeric nor a control
            // key. Backspace still works, and char.IsNumber also accepts other Unicode numeric
            // characters.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// QQ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Applies the same digits-only typing rule to the QQ field. btnUpdate_Click does not
            // check this field's length.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
