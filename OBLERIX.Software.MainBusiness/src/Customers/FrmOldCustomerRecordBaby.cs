/*
 * Edits an existing customer record together with the child records linked to it, and lists that
 * customer's orders. The caller sets ID before the form loads. Load binds the lookup combos, fills
 * the main fields, and builds the child grid from customers whose Cus_Relations mentions this
 * customer's number. It then reduces each child's relation text to the part that belongs to this
 * customer. Clicking a child row copies that child into the second editor and stores its ID in
 * lblId. btnUpdate then writes the main record (when ID > 0) and the selected child (when lblId is
 * set), and sets saved, which becomes DialogResult.OK when the form closes.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using static OBLERIX.EnumPublic;
using System.Data.SqlClient;
using OBLERIX.Helper;
using System.Data;
using OBLERIX.ComponentLibrary;
using OBLERIX.PhotoSelectSystem;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Command;
using OBLERIX.Software.MainBusiness.CameraControlBook;
using OBLERIX.Software.MainBusiness.Dresses;
using OBLERIX.WinAPI;
using OBLERIX.Software.UI.Customers;
using OBLERIX.Software.MainBusiness.InitialSet;

namespace OBLERIX.Software.MainBusiness.Customers
{
    public class FrmOldCustomerRecordBaby : OBLERIX.Software.UI.Customers.FrmOldCustomerRecordBaby
    {
        /// <summary>
        /// Key of the main customer row, used by every query in this form; it must be assigned
        /// before Load runs, and btnUpdate only updates the main record when it is greater than
        /// zero.
        /// </summary>
        public int ID;
        /// <summary>
        /// Becomes true only after btnUpdate finishes without returning early; once true it stays
        /// true for the rest of the form's life.
        /// </summary>
        bool saved = false;
        public FrmOldCustomerRecordBaby()
        {
            // Hooked in the constructor so the saved flag is applied however the form is closed,
            // whether by btnClose or by the window's own close box.
            this.FormClosed += new FormClosedEventHandler(FrmOldCustomerRecordBaby_FormClosed);
        }

        void FrmOldCustomerRecordBaby_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reports OK to the caller only if at least one save completed in this session;
            // otherwise the DialogResult set by the closing action is left as it is.
            if (saved)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        #region 窗体加载
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmOldCustomerRecordBaby_Load(object sender, EventArgs e)
        {
            // The wait form is closed on both the success path and the catch path, so every exit
            // from this method removes it.
            WaitForm wf = new WaitForm();
            wf.ShowForm(this);
            try
            {
                DataTable dt = new DataTable();
                BLL_ErpCustomer bllCus = new BLL_ErpCustomer();
                BLL_ErpOrder bllOrder = new BLL_ErpOrder();
                //类型绑定
                GetCus_Grade();
                GetRegion();
                GetCustomerSource();
                GetZodiac();

                //顾客基本信息
                dt = bllCus.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                // If no row matches ID the fields stay blank, but the child query below still
                // reads Rows[0] of this same table, so the load ends in the catch block.
                if (dt.Rows.Count > 0)
                {
                    txtCus_CustomizeNumber1.Text = dt.Rows[0]["Cus_CustomizeNumber"].ToString();
                    txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString();
                    // A stored value of 0 shows "男" and any other number shows "女"; btnUpdate
                    // reverses this, writing false for "男" and true for anything else.
                    cmbCus_Sex.Text = Convert.ToInt32(dt.Rows[0]["Cus_Sex"]) == 0 ? "男" : "女";
                    string Cus_Birthday = dt.Rows[0]["Cus_Birthday"].ToString();
                    // An empty birthday unchecks the date picker instead of setting a date, and
                    // btnUpdate reads Checked to choose between the picker's date and
                    // Convert.ToDateTime(null), which is DateTime.MinValue.
                    if (!string.IsNullOrEmpty(Cus_Birthday))
                    {
                        txtCus_Birthday.Text = dt.Rows[0]["Cus_Birthday"].ToString();
                    }
                    else
                    {
                        txtCus_Birthday.Checked = false;
                    }
                    string birthdaylunar = dt.Rows[0]["Cus_BirthdayLunar"].ToString();
                    // Only "0" and "1" select a radio button; any other stored value leaves both
                    // radios in their designer state.
                    if (birthdaylunar == "0")
                    {
                        radCus_BirthdayLunar0.Checked = true;
                    }
                    if (birthdaylunar == "1")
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
                    // Same pattern as the birthday: an empty wedding date unchecks the picker, and
                    // the lunar flag below picks a radio only for "0" or "1".
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Cus_DayForMarriage"].ToString()))
                    {
                        txtCus_DayForMarriage.Text = dt.Rows[0]["Cus_DayForMarriage"].ToString();
                    }
                    else
                    {
                        txtCus_DayForMarriage.Checked = false;
                    }
                    string DayForMarriagelunar = dt.Rows[0]["Cus_DayForMarriageLunar"].ToString();
                    if (DayForMarriagelunar == "0")
                    {
                        radCus_DayForMarriageLunar0.Checked = true;
                    }
                    if (DayForMarriagelunar == "1")
                    {
                        radCus_DayForMarriageLunar1.Checked = true;
                    }
                    cmbCus_CustomerSource.Text = dt.Rows[0]["Cus_CustomerSource"].ToString();
                    txtCus_Remark.Text = dt.Rows[0]["Cus_Remark"].ToString();
                    cmbCus_Grade.Text = dt.Rows[0]["Cus_Grade"].ToString();
                }

                //儿童信息
                dt = bllCus.View_tb_ErpCustomer(" and (Cus_Type='儿童') and Cus_Relations like '%" + dt.Rows[0]["Cus_CustomerNumber"].ToString().Replace("'", "''") + "%'  ").Tables[0];
                // The rows here are customers of type '儿童' whose Cus_Relations contains the main
                // customer's Cus_CustomerNumber anywhere in the text, with single quotes doubled
                // for the SQL literal; because this is a substring match, a number such as "12"
                // also matches text that contains "123".
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Cells are added by position, so their order (ID, custom number, name,
                        // sex, birthday, calendar type, zodiac, relations, type) must match the
                        // designer's column order of dgv2; later code reads cells by column name,
                        // and the names only line up if this order holds.
                        DataGridViewRow r = new DataGridViewRow();
                        DataGridViewCell dc = null;
                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dt.Rows[i]["ID"].ToString().Trim();
                        r.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dt.Rows[i]["Cus_CustomizeNumber"].ToString().Trim();
                        r.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dt.Rows[i]["Cus_Name"].ToString().Trim();
                        r.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dt.Rows[i]["sex"].ToString().Trim();
                        r.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        // A stored date is shortened to its date part, so 2019-03-05 00:00:00
                        // becomes "2019-03-05"; an empty value stays empty instead of going
                        // through Convert.ToDateTime.
                        dc.Value = dt.Rows[i]["Cus_Birthday"].ToString().Trim() != "" ? Convert.ToDateTime(dt.Rows[i]["Cus_Birthday"]).ToString("yyyy-MM-dd") : "";
                        r.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        // Maps the stored flag to a label: "0" shows "公历", "1" shows "农历", and
                        // anything else shows an empty cell.
                        dc.Value = dt.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "0" ? "公历" : dt.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "1" ? "农历" : "";
                        r.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dt.Rows[i]["Cus_Zodiac"].ToString().Trim();
                        r.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dt.Rows[i]["Cus_Relations"].ToString().Trim();
                        r.Cells.Add(dc);

                        dc = new DataGridViewTextBoxCell();
                        dc.Value = dt.Rows[i]["Cus_Type"].ToString().Trim();
                        r.Cells.Add(dc);
                        dgv2.Rows.Add(r);
                    }
                    // Nothing is preselected, so the child editor and lblId stay empty until the
                    // user clicks a row.
                    dgv2.ClearSelection();
                }
                //订单消息
                dt = bllCus.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                string Cus_CustomerNumber;
                if (dt.Rows.Count > 0)
                {
                    Cus_CustomerNumber = dt.Rows[0]["Cus_CustomerNumber"].ToString();
                    // Orders are matched when Ord_CustomerListID contains the customer number and
                    // are listed newest first by ID; with AutoGenerateColumns off, only the
                    // columns defined in the designer are shown.
                    dt = bllOrder.GetList("Ord_CustomerListID like '%" + Cus_CustomerNumber.Replace("'", "''") + "%'", "ID desc").Tables[0];
                    dgv.AutoGenerateColumns = false;
                    dgv.DataSource = dt;
                }
                // Second pass over the child grid: the raw Cus_Relations text is treated as
                // comma-separated "customerNumber:relation" pairs, and each cell is replaced with
                // the relation part for this customer. For example, "C001:father,C002:mother" for
                // customer C002 becomes "mother".
                if (dgv2.Rows.Count > 0)
                {
                    dt = new DataTable();
                    for (int ii = 0; ii < dgv2.Rows.Count; ii++)
                    {
                        if (dgv2.Rows.Count > 0)
                        {
                            string relations = dgv2.Rows[ii].Cells["Cus_Relations"].Value.ToString();
                            Cus_CustomerNumber = dgv2.Rows[ii].Cells["Cus_CustomerNumber"].Value.ToString();
                            //根据客户编号查询
                            if (relations.Contains(","))
                            {
                                // The main customer's number is looked up again by ID for each
                                // child row, and the resulting relation query only serves to check
                                // that at least one row exists before the split.
                                dt = bllCus.View_tb_ErpCustomer(" and Cus_Relations like '%" + bllCus.View_tb_ErpCustomer(" and ID=" + ID).Tables[0].Rows[0]["Cus_CustomerNumber"].ToString().Replace("'", "''") + "%'").Tables[0];
                                if (dt.Rows.Count > 0)
                                {
                                    string[] entries = relations.Split(',');
                                    //循环遍历
                                    string entry = "";
                                    for (int i = 0; i < entries.Length; i++)
                                    {
                                        // Unlike the SQL LIKE match, this comparison is exact on
                                        // the trimmed text before the colon. If no entry matches,
                                        // the cell keeps its full raw text; the text after the
                                        // colon is not trimmed, so "C002: mother" gives " mother".
                                        if (bllCus.View_tb_ErpCustomer(" and ID=" + ID).Tables[0].Rows[0]["Cus_CustomerNumber"].ToString() == entries[i].Split(':')[0].Trim())
                                        {
                                            //获取此条值
                                            entry = entries[i];
                                            string[] parts = entry.Split(':');
                                            dgv2.Rows[ii].Cells["Cus_Relations"].Value = parts[1];
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A value with no comma is taken as a single pair; a value with no
                                // colon makes parts[1] throw, and the catch block below reports
                                // it after closing the wait form.
                                string[] parts = relations.Split(':');
                                dgv2.Rows[ii].Cells["Cus_Relations"].Value = parts[1];
                            }
                        }
                    }
                }
                // Closing and dropping the wait form here and in the catch block keeps it from
                // staying on screen whichever way the load ends.
                wf.CloseForm();
                wf = null;
            }
            catch (Exception ex)
            {
                wf.CloseForm();
                wf = null;
                // Any exception during load is shown as a message, and whatever controls were
                // already filled stay as they are; the form remains open.
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }
        #endregion

        #region 儿童信息点击修改
        /// <summary>
        /// 儿童信息点击修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgv2_Click(object sender, EventArgs e)
        {
            try
            {
                // Click fires for any click on the grid, so the selection count guards against
                // clicks when no row is selected; the row is read again from the database by the
                // ID cell rather than taken from the grid values.
                if (dgv2.SelectedRows.Count > 0)
                {
                    DataTable dt = new DataTable();
                    BLL_ErpCustomer bllCus = new BLL_ErpCustomer();
                    //根据客户ID查询
                    dt = bllCus.View_tb_ErpCustomer(" and ID=" + dgv2.CurrentRow.Cells["ID"].Value).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // Only rows whose stored type is '儿童' load into the child editor and set
                        // lblId, and lblId is what btnUpdate uses as the key for the second
                        // update.
                        if (dt.Rows[0]["Cus_Type"].ToString() == "儿童")
                        {
                            lblId.Text = dgv2.CurrentRow.Cells["ID"].Value.ToString();
                            txtCus_CustomizeNumber2.Text = dt.Rows[0]["Cus_CustomizeNumber"].ToString();
                            txtCus_Name2.Text = dt.Rows[0]["Cus_Name"].ToString();
                            cmbCus_Sex2.Text = Convert.ToInt32(dt.Rows[0]["Cus_Sex"]) == 0 ? "男" : "女";
                            string Cus_Birthday = dt.Rows[0]["Cus_Birthday"].ToString();
                            if (!string.IsNullOrEmpty(Cus_Birthday))
                            {
                                txtCus_Birthday2.Text = dt.Rows[0]["Cus_Birthday"].ToString();
                            }
                            else
                            {
                                txtCus_Birthday2.Checked = false;
                            }
                            // Flags other than "0" or "1" leave the radios as they were after the
                            // previous child click.
                            string birthdaylunar = dt.Rows[0]["Cus_BirthdayLunar"].ToString();
                            if (birthdaylunar == "0")
                            {
                                radCus_BirthdayLunar02.Checked = true;
                            }
                            if (birthdaylunar == "1")
                            {
                                radCus_BirthdayLunar12.Checked = true;
                            }
                            // The zodiac is computed from the picker's text rather than read from
                            // the stored Cus_Zodiac, so the combo always reflects the date
                            // currently shown.
                            cmbCus_Zodiac.Text = Command_CalendarTurnLunar.GetZodiac(txtCus_Birthday2.Text.Trim());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }
        #endregion

        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnUpdate_Click(object sender, EventArgs e)
        {
            // The checks run in order and the first failure shows its message and returns before
            // anything is written.
            if (string.IsNullOrEmpty(txtCus_Name.Text))
            {
                MessageBoxCustom.Show("客户姓名不能为空！", "提示消息!");
                return;
            }
            if (string.IsNullOrEmpty(cmbCus_Sex.Text))
            {
                MessageBoxCustom.Show("客户性别不能为空！", "提示消息!");
                return;
            }
            if (string.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                MessageBoxCustom.Show("客户客户手机不能为空！", "提示消息!");
                return;
            }
            if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                // The phone must be exactly 11 characters; together with the digit-only KeyPress
                // filter, a value typed by hand is 11 digits.
                if (txtCus_Telephone.Text.Length != 11)
                {
                    MessageBoxCustom.Show("手机号码必须为11位数！", "提示消息!");
                    return;
                }
            }
            DataTable dt = new DataTable();
            BLL_ErpCustomer bllCus = new BLL_ErpCustomer();
            //修改
            if (ID > 0)
            {
                // GetModel loads the whole stored record, so any column not assigned below keeps
                // its stored value when the model is written back.
                try
                {
                    #region 修改客户基本信息
                    Model_ErpCustomer modelCus = bllCus.GetModel(ID);
                    dt = bllCus.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // Uniqueness is checked only when the phone differs from the stored one,
                        // so re-saving an unchanged phone does not find this customer's own row; a
                        // duplicate returns before either record is written.
                        string Cus_Telephone = dt.Rows[0]["Cus_Telephone"].ToString();
                        if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                        {
                            if (Cus_Telephone != txtCus_Telephone.Text)
                            {
                                dt = bllCus.GetList("Cus_Telephone='" + txtCus_Telephone.Text.Replace("'", "''") + "'", "ID desc").Tables[0];
                                if (dt.Rows.Count > 0)
                                {
                                    MessageBoxCustom.Show("客户手机已经存在！", "提示消息!");
                                    return;
                                }
                            }
                        }
                    }
                    modelCus.Cus_CustomizeNumber = txtCus_CustomizeNumber1.Text.Trim();
                    modelCus.Cus_Grade = cmbCus_Grade.Text;
                    modelCus.Cus_Name = txtCus_Name.Text;
                    if (cmbCus_Sex.Text == "男")
                    {
                        modelCus.Cus_Sex = false;
                    }
                    else
                    {
                        modelCus.Cus_Sex = true;
                    }
                    if (txtCus_Birthday.Checked)
                    {
                        modelCus.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday.Text);
                    }
                    else
                    {
                        // When the picker is unchecked, Convert.ToDateTime(null) gives
                        // DateTime.MinValue (0001-01-01), and that value is written as the
                        // birthday.
                        modelCus.Cus_Birthday = Convert.ToDateTime(null);
                    }
                    if (radCus_BirthdayLunar0.Checked)
                    {
                        modelCus.Cus_BirthdayLunar = "0";
                    }
                    if (radCus_BirthdayLunar1.Checked)
                    {
                        modelCus.Cus_BirthdayLunar = "1";
                    }
                    modelCus.Cus_QQ = txtCus_QQ.Text;
                    modelCus.Cus_MicroSignal = this.txtCus_MicroSignal.Text;
                    modelCus.Cus_Telephone = txtCus_Telephone.Text;
                    modelCus.Cus_FixedPhone = txtCus_FixedPhone.Text;
                    modelCus.Cus_Region = cmbtxtCus_Region.Text;
                    modelCus.Cus_Address = txtCus_Address.Text;
                    modelCus.Cus_WorkUnit = txtCus_WorkUnit.Text;
                    if (txtCus_DayForMarriage.Checked)
                    {
                        modelCus.Cus_DayForMarriage = Convert.ToDateTime(txtCus_DayForMarriage.Text);
                    }
                    else
                    {
                        modelCus.Cus_DayForMarriage = Convert.ToDateTime(null);
                    }
                    if (radCus_DayForMarriageLunar0.Checked)
                    {
                        modelCus.Cus_DayForMarriageLunar = "0";
                    }
                    if (radCus_DayForMarriageLunar1.Checked)
                    {
                        modelCus.Cus_DayForMarriageLunar = "1";
                    }
                    modelCus.Cus_CustomerSource = cmbCus_CustomerSource.Text;
                    // Status and loss reason are set to empty strings on every save of the main
                    // record, whatever they held before.
                    modelCus.Cus_Status = "";
                    modelCus.Cus_LossReason = "";
                    modelCus.Cus_Remark = txtCus_Remark.Text;
                    modelCus.Cus_UpdateDateTime = System.DateTime.Now;
                    modelCus.Cus_UpdateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                    bllCus.Update(modelCus, "ID", "=", "ID");
                    #endregion
                }
                catch (Exception ex)
                {
                    MessageBoxCustom.Show(ex.Message, "提示消息!");
                    return;
                }
            }
            //修改
            if (!string.IsNullOrEmpty(lblId.Text))
            {
                // This block does not depend on ID: it runs whenever a child row was clicked
                // earlier. If it fails, the main record has already been written but saved stays
                // false.
                try
                {
                    #region 修改客户基本信息
                    Model_ErpCustomer modelCus = bllCus.GetModel(Convert.ToInt32(lblId.Text));
                    modelCus.Cus_Name = txtCus_Name2.Text;
                    if (cmbCus_Sex2.Text == "男")
                    {
                        modelCus.Cus_Sex = false;
                    }
                    else
                    {
                        modelCus.Cus_Sex = true;
                    }
                    if (txtCus_Birthday2.Checked)
                    {
                        modelCus.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday2.Text);
                    }
                    else
                    {
                        modelCus.Cus_Birthday = Convert.ToDateTime(null);
                    }
                    if (radCus_BirthdayLunar02.Checked)
                    {
                        modelCus.Cus_BirthdayLunar = "0";
                    }
                    if (radCus_BirthdayLunar12.Checked)
                    {
                        modelCus.Cus_BirthdayLunar = "1";
                    }
                    // The zodiac is taken from the picker's text even when the picker is
                    // unchecked, so it follows whatever date the control is showing.
                    modelCus.Cus_Zodiac = Command_CalendarTurnLunar.GetZodiac(txtCus_Birthday2.Text.Trim());
                    modelCus.Cus_UpdateDateTime = System.DateTime.Now;
                    modelCus.Cus_UpdateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                    bllCus.Update(modelCus, "ID", "=", "ID");
                    #endregion
                }
                catch (Exception ex)
                {
                    MessageBoxCustom.Show(ex.Message, "提示消息!");
                    return;
                }
            }
            // This point is reached when every update that ran succeeded, including the case where
            // neither ID > 0 nor lblId is set and nothing was written.
            saved = true;
            MessageBoxCustom.Show("保存成功", "提示消息!");
            return;
        }
        #endregion

        #region 退出
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which turns a successful save into DialogResult.OK.
            this.Close();
        }
        #endregion

        #region 等级设置
        /// <summary>
        /// 等级设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSetGrade_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the category settings dialog for the grade category; TypeName is set only
                // if that category row exists. After OK the combo is rebound, and the rebind moves
                // the selection back to the blank first row.
                FrmSystemSet frm = new FrmSystemSet();
                BLL_ErpSystemCategory bllCategory = new BLL_ErpSystemCategory();
                DataTable parentCategory = bllCategory.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
                if (parentCategory.Rows.Count > 0)
                {
                    frm.TypeName = parentCategory.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    GetCus_Grade();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }
        #endregion

        #region 客户来源设置
        /// <summary>
        /// 客户来源设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCustomerSource_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as the grade button, scoped to the customer-source category and
                // rebinding that combo on OK.
                FrmSystemSet frm = new FrmSystemSet();
                BLL_ErpSystemCategory bllCategory = new BLL_ErpSystemCategory();
                DataTable parentCategory = bllCategory.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
                if (parentCategory.Rows.Count > 0)
                {
                    frm.TypeName = parentCategory.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    GetCustomerSource();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }
        #endregion

        #region 区域设置
        /// <summary>
        /// 区域设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnRegion_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as the grade button, scoped to the region category and rebinding the
                // region combo on OK.
                FrmSystemSet frm = new FrmSystemSet();
                BLL_ErpSystemCategory bllCategory = new BLL_ErpSystemCategory();
                DataTable parentCategory = bllCategory.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
                if (parentCategory.Rows.Count > 0)
                {
                    frm.TypeName = parentCategory.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    GetRegion();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }
        #endregion
        #region 绑定
        /// <summary>
        /// Binds the grade combo to the children of the category with the given class code.
        /// parentCategory.Rows[0] is read without a check, so a missing parent category throws to the caller.
        /// </summary>
        public void GetCus_Grade()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bllSc = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            DataRow dr = dt.NewRow();

            parentCategory = bllSc.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
            dt = bllSc.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            cmbCus_Grade.DataSource = dt;
            // The combo displays the category name, while its value is the category's class code.
            this.cmbCus_Grade.ValueMember = "Sc_ClassCode";
            this.cmbCus_Grade.DisplayMember = "Sc_ClassName";


            // The blank row is inserted into the table that is already bound, so it appears at the
            // top of the combo. It carries the code "-1", and selecting index 0 makes blank the
            // default until Load sets Text.
            dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            cmbCus_Grade.SelectedIndex = 0;
        }
        /// <summary>
        /// Fills the region combo from the children of the region category: data source first, then
        /// members, then a blank "-1" row at index 0 that is selected. A missing parent category
        /// throws at Rows[0].
        /// </summary>
        public void GetRegion()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bllSc = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            parentCategory = bllSc.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
            dt = bllSc.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            cmbtxtCus_Region.DataSource = dt;
            this.cmbtxtCus_Region.ValueMember = "Sc_ClassCode";
            this.cmbtxtCus_Region.DisplayMember = "Sc_ClassName";

            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            cmbtxtCus_Region.SelectedIndex = 0;
        }
        /// <summary>
        /// Same binding pattern for the customer-source combo; Load later sets its Text to the
        /// stored source name to pick the matching item.
        /// </summary>
        public void GetCustomerSource()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bllSc = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            parentCategory = bllSc.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
            dt = bllSc.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            cmbCus_CustomerSource.DataSource = dt;
            this.cmbCus_CustomerSource.ValueMember = "Sc_ClassCode";
            this.cmbCus_CustomerSource.DisplayMember = "Sc_ClassName";

            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            cmbCus_CustomerSource.SelectedIndex = 0;
        }
        /// <summary>
        /// 生肖绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_Birthday2_ValueChanged(object sender, EventArgs e)
        {
            //根据生日计算生肖
            if (txtCus_Birthday2.Checked)
            {
                // Runs only while the picker is checked; setting the picker's Text in dgv2_Click
                // can also raise this event, so the zodiac follows both typed and loaded dates.
                cmbCus_Zodiac.Text = Command_CalendarTurnLunar.GetZodiac(txtCus_Birthday2.Text.Trim());
            }
        }
        #endregion
        #region 文本框
        /// <summary>
        /// 绑定生肖12枚举
        /// </summary>
        public void GetZodiac()
        {
            // The items are the enum's names in declaration order, after a leading blank item;
            // nothing is cleared first, so a second call would append the names again.
            string[] names = Enum.GetNames(typeof(EnumPublic.ZodiacEnum));
            cmbCus_Zodiac.Items.Add("");
            if (names.Length > 0)
            {
                for (int i = 0; i < names.Length; i++)
                {
                    cmbCus_Zodiac.Items.Add(names[i].Trim());
                }
            }
        }
        /// <summary>
        /// 限制输入数值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and control characters such as Backspace pass through, and every other typed
            // key is dropped; char.IsNumber also accepts other Unicode number characters, and
            // pasted text does not go through this per-key check.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// 限制输入数值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit filter for the mobile number; btnUpdate additionally requires exactly 11
            // characters.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        #endregion
    }
}
