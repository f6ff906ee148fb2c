/*
 * Edits one intention customer in a form whose controls and event hooks come from the UI base
 * class it inherits. The caller sets ID, then the Shown handler binds the region, source and grade
 * lookups, fills the fields from that customer's record, lists related intention customers in dgv2
 * and the customer's orders in dgv. Clicking a related row loads that customer into the same
 * fields and replaces ID, so the update button then saves that customer instead. A successful save
 * sets the saved flag, which the FormClosed handler turns into DialogResult.OK for the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.Software.UI.Customers.IntentionCustomer;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Software.MainBusiness.InitialSet;

namespace OBLERIX.Software.MainBusiness.Customers.IntentionCustomer
{
    /// <summary>
    /// 意向客户
    /// 编辑意向客户窗口
    /// </summary>
    public class FrmIntentionCustomerEditPortrait : OBLERIX.Software.UI.Customers.IntentionCustomer.FrmIntentionCustomerEditPortrait
    {
        /// <summary>
        /// Key of the customer being edited; the caller must set it before the form is shown,
        /// because the Shown handler queries by it. dgv2_Click overwrites it, so btnUpdate_Click
        /// always saves whichever customer was loaded last.
        /// </summary>
        public int ID = 0;
        /// <summary>
        /// Becomes true only when bll.Update reports success; it is never reset, so one good save
        /// is enough for the form to close with OK.
        /// </summary>
        bool saved = false;
        /// <summary>
        /// 构造
        /// </summary>
        public FrmIntentionCustomerEditPortrait()
        {
            // Hooked in the constructor so the handler runs however the form closes, whether by
            // btnClose_Click or the window's own close box.
            this.FormClosed += new FormClosedEventHandler(FrmIntentionCustomerEditPortrait_FormClosed);
        }

        /// <summary>
        /// Turns a successful save into DialogResult.OK after the form closes, so the caller can
        /// tell whether the record changed and needs reloading; without a save the DialogResult is
        /// left as the close set it.
        /// </summary>
        void FrmIntentionCustomerEditPortrait_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (saved)
            {
                this.DialogResult = DialogResult.OK;

            }
        }
        /// <summary>
        /// Runs the whole load under a wait form; every step shares one try, so the first exception
        /// stops the rest, closes the wait form and shows its message.
        /// </summary>
        protected override void FrmIntentionCustomerEditPortrait_Shown(object sender, EventArgs e)
        {
            WaitForm wt = new WaitForm();
            wt.ShowForm(this);
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                BLL_ErpCustomer bll = new BLL_ErpCustomer();
                // The three lookups are bound before the record is read because each one ends by
                // selecting its blank first row; binding them after the fields were filled would
                // reset the region, source and grade combos to blank.
                GetRegion();
                GetCustomerSource();
                GetCus_Grade();
                dt = bll.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtCus_CustomizeNumber.Text = dt.Rows[0]["Cus_CustomizeNumber"].ToString();
                    txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString();
                    // Cus_Sex 0 shows as "男" and any other value as "女"; btnUpdate_Click maps "男"
                    // back to false and anything else to true, so the two directions agree.
                    cmbCus_Sex.Text = Convert.ToInt32(dt.Rows[0]["Cus_Sex"]) == 0 ? "男" : "女";
                    string str_Cus_Birthday = dt.Rows[0]["Cus_Birthday"].ToString();
                    // An empty birthday, as a database null gives after ToString, unchecks the
                    // date control instead of setting text; btnUpdate_Click reads that Checked
                    // state to decide whether to save a date.
                    if (!string.IsNullOrEmpty(str_Cus_Birthday))
                    {
                        txtCus_Birthday.Text = dt.Rows[0]["Cus_Birthday"].ToString();
                    }
                    else
                    {
                        txtCus_Birthday.Checked = false;
                    }
                    string strCus_BirthdayLunar = dt.Rows[0]["Cus_BirthdayLunar"].ToString();
                    // Only "0" or "1" checks a radio; any other stored value leaves both radios in
                    // their designer state.
                    if (strCus_BirthdayLunar == "0")
                    {
                        radCus_BirthdayLunar0.Checked = true;
                    }
                    if (strCus_BirthdayLunar == "1")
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
                    // Same rule as the birthday: an empty wedding date unchecks its control so the
                    // save writes no date for it.
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Cus_DayForMarriage"].ToString()))
                    {
                        txtCus_DayForMarriage.Text = dt.Rows[0]["Cus_DayForMarriage"].ToString();
                    }
                    else
                    {
                        txtCus_DayForMarriage.Checked = false;
                    }
                    string strCus_DayForMarriageLunar = dt.Rows[0]["Cus_DayForMarriageLunar"].ToString();
                    if (strCus_DayForMarriageLunar == "0")
                    {
                        radCus_DayForMarriageLunar0.Checked = true;
                    }
                    if (strCus_DayForMarriageLunar == "1")
                    {
                        radCus_DayForMarriageLunar1.Checked = true;
                    }
                    cmbCus_CustomerSource.Text = dt.Rows[0]["Cus_CustomerSource"].ToString();
                    txtCus_Remark.Text = dt.Rows[0]["Cus_Remark"].ToString();
                    cmbCus_Grade.Text = dt.Rows[0]["Cus_Grade"].ToString();
                }
                // Finds intention customers whose Cus_Relations text contains this customer's
                // number, with single quotes doubled for the SQL literal; the LIKE is a substring
                // match. If no record matched ID, dt.Rows[0] throws here and the catch shows the
                // message.
                dt = bll.View_tb_ErpCustomer(" and ( Cus_Type='意向客户'  and Cus_Relations like '%" + dt.Rows[0]["Cus_CustomerNumber"].ToString().Replace("'", "''") + "%')").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Rows are built cell by cell instead of binding, so the ten cells must
                        // stay in the same order as dgv2's columns; the code below reads cells by
                        // the column names Cus_Relations and Cus_CustomerNumber, which therefore
                        // must be the fifth and tenth columns.
                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewCell cell = null;
                        cell = new DataGridViewTextBoxCell(); cell.Value = dt.Rows[i]["ID"].ToString().Trim(); row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell(); cell.Value = dt.Rows[i]["Cus_CustomizeNumber"].ToString().Trim(); row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell(); cell.Value = dt.Rows[i]["Cus_Name"].ToString().Trim(); row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell(); cell.Value = dt.Rows[i]["sex"].ToString().Trim(); row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell(); cell.Value = dt.Rows[i]["Cus_Relations"].ToString().Trim(); row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell(); cell.Value = dt.Rows[i]["Cus_QQ"].ToString().Trim(); row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell(); cell.Value = dt.Rows[i]["Cus_Telephone"].ToString().Trim(); row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell(); cell.Value = dt.Rows[i]["Cus_Region"].ToString().Trim(); row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell(); cell.Value = dt.Rows[i]["Cus_Address"].ToString().Trim(); row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell(); cell.Value = dt.Rows[i]["Cus_CustomerNumber"].ToString().Trim(); row.Cells.Add(cell);   // 10  列             
                        dgv2.Rows.Add(row);
                    }
                    // Clears the default first-row selection so dgv2_Click does nothing until the
                    // user actually picks a row.
                    dgv2.ClearSelection();
                }
                // dt was replaced by the related-customer list, so the customer is read again to
                // get its number for the order search.
                dt = bll.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                string customerid;
                if (dt.Rows.Count > 0)
                {
                    BLL_ErpOrder bllOrder = new BLL_ErpOrder();
                    customerid = dt.Rows[0]["Cus_CustomerNumber"].ToString();
                    // Orders whose Ord_CustomerListID contains the customer number, newest ID
                    // first; AutoGenerateColumns is turned off so only the columns defined on dgv
                    // show the data.
                    dt = bllOrder.GetList("Ord_CustomerListID like '%" + customerid.Replace("'", "''") + "%'", "ID desc").Tables[0];
                    dgv.AutoGenerateColumns = false;
                    dgv.DataSource = dt;
                    dgv.ClearSelection();
                }

                // Rewrites each related row's Cus_Relations cell from the stored "number:relation"
                // list to just the relation toward the current customer. With several pairs, e.g.
                // "A1:x,B2:y" while the current customer number is B2, the cell becomes "y"; with
                // a single pair the text after the colon is shown whatever the number is.
                if (dgv2.Rows.Count > 0)
                {
                    dt = new System.Data.DataTable();
                    for (int i = 0; i < dgv2.Rows.Count; i++)
                    {
                        if (dgv2.Rows.Count > 0)
                        {
                           
                            string strCus_Relations = dgv2.Rows[i].Cells["Cus_Relations"].Value.ToString();
                             customerid = dgv2.Rows[i].Cells["Cus_CustomerNumber"].Value.ToString();
                             string[] parts;
                             string pair;
                             string[] pairParts;
                            
                            if (strCus_Relations.Contains(","))
                            {
                                // This query's rows are only counted; they gate the rewrite but
                                // are not otherwise read.
                                dt = bll.View_tb_ErpCustomer(" and Cus_Relations like '%" +
                                                             bll.View_tb_ErpCustomer(" and ID=" + ID).Tables[0].Rows[0][
                                                                 "Cus_CustomerNumber"].ToString().Replace("'", "''") + "%'").Tables[0];
                                if (dt.Rows.Count > 0)
                                {
                                    parts = strCus_Relations.Split(',');
                                    pair = "";
                                    for (int ii = 0; ii < parts.Length; ii++)
                                    {
                                        // Compares the trimmed number before each colon with the
                                        // current customer's number; if no pair matches, the cell
                                        // keeps the full stored list.
                                        if (
                                            bll.View_tb_ErpCustomer(" and ID=" + ID).Tables[0].Rows[0]["Cus_CustomerNumber"]
                                                .ToString() == parts[ii].Split(':')[0].Trim())
                                        {
                                            pair = parts[ii];
                                            pairParts = pair.Split(':');
                                            dgv2.Rows[i].Cells["Cus_Relations"].Value = pairParts[1];
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With a single pair, the relation is everything after the first
                                // colon. With no colon, parts[1] throws, and the catch reports it.
                                parts = strCus_Relations.Split(':');
                                dgv2.Rows[i].Cells["Cus_Relations"].Value = parts[1];
                            }
                        }

                    }
                }
                // The wait form is closed on both the success and the error path so it never stays
                // on screen.
                wt.CloseForm();
                wt = null;
            }
            catch (Exception ex)
            {
                wt.CloseForm();
                wt = null;
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }


        /// <summary>
        /// Validates the input, refuses a phone number another customer already holds, then loads
        /// the stored model, overwrites the edited fields and saves it; any exception is shown as a
        /// message and nothing is saved.
        /// </summary>
        protected override void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order name, sex, phone present, phone exactly 11 characters; the
                // first failure shows its message and returns before any database access.
                if (string.IsNullOrEmpty(txtCus_Name.Text))
                {
                    MessageBoxCustom.Show("客户姓名不能为空！", "提示消息!");
                    return;
                }
                if (string.IsNullOrEmpty(cmbCus_Sex.Text))
                {
                    MessageBoxCustom.Show("性别不能为空！", "提示消息!");
                    return;
                }
                if (string.IsNullOrEmpty(txtCus_Telephone.Text))
                {
                    MessageBoxCustom.Show("客户手机不能为空！", "提示消息!");
                    return;
                }
                if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                {
                    if (txtCus_Telephone.Text.Length != 11)
                    {
                        MessageBoxCustom.Show("手机号码必须为11位数！", "提示消息!");
                        return;
                    }
                }
                System.Data.DataTable dt = new System.Data.DataTable();
                BLL_ErpCustomer bll = new BLL_ErpCustomer();
                // The duplicate-phone lookup runs only when the number differs from the stored
                // one, so saving with an unchanged number never blocks on the customer's own row;
                // the lookup covers every customer row, not just intention customers.
                dt = bll.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    string tel = dt.Rows[0]["Cus_Telephone"].ToString();
                    if (!(string.IsNullOrEmpty(txtCus_Telephone.Text)))
                    {
                        if (tel != txtCus_Telephone.Text)
                        {
                            dt = bll.GetList("Cus_Telephone='" + txtCus_Telephone.Text.Replace("'", "''") + "'", "ID desc").Tables[0];
                            if (dt.Rows.Count > 0)
                            {
                                MessageBoxCustom.Show("客户手机已经存在！", "提示消息!");
                                return;
                            }
                        }
                    }
                }
                // Starting from the stored model keeps every column this form does not edit at its
                // current value.
                Model_ErpCustomer modelerpcustom = bll.GetModel(ID);
                modelerpcustom.Cus_CustomizeNumber = txtCus_CustomizeNumber.Text.Trim();
                modelerpcustom.Cus_Grade =cmbCus_Grade.Text;
                modelerpcustom.Cus_Name = txtCus_Name.Text;
                if (cmbCus_Sex.Text == "男")
                {
                    // "男" saves false and anything else true, the reverse of the mapping used when
                    // loading.
                    modelerpcustom.Cus_Sex = false;
                }
                else
                {
                    modelerpcustom.Cus_Sex = true;
                }
                if (txtCus_Birthday.Checked)
                {//生日
                    modelerpcustom.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday.Text);
                }
                else
                {
                    // An unchecked date saves Convert.ToDateTime of a null string, which is
                    // DateTime.MinValue.
                    modelerpcustom.Cus_Birthday = Convert.ToDateTime(null);
                }
                // When neither radio is checked, the model keeps the lunar flag it was loaded
                // with.
                if (this.radCus_BirthdayLunar0.Checked)
                {
                    modelerpcustom.Cus_BirthdayLunar = "0";
                }
                if (this.radCus_BirthdayLunar1.Checked)
                {
                    modelerpcustom.Cus_BirthdayLunar = "1";
                }
                modelerpcustom.Cus_QQ = txtCus_QQ.Text;
                modelerpcustom.Cus_MicroSignal = txtCus_MicroSignal.Text;
                modelerpcustom.Cus_Telephone = txtCus_Telephone.Text;
                modelerpcustom.Cus_FixedPhone = txtCus_FixedPhone.Text;
                modelerpcustom.Cus_Region = cmbtxtCus_Region.Text;
                modelerpcustom.Cus_Address = txtCus_Address.Text;
                modelerpcustom.Cus_WorkUnit = txtCus_WorkUnit.Text;
                if (txtCus_DayForMarriage.Checked)
                {
                    modelerpcustom.Cus_DayForMarriage = Convert.ToDateTime(txtCus_DayForMarriage.Text);
                }
                else
                {
                    modelerpcustom.Cus_DayForMarriage = Convert.ToDateTime(null);
                }
                if (this.radCus_DayForMarriageLunar0.Checked)
                {
                    modelerpcustom.Cus_DayForMarriageLunar = "0";
                }
                if (this.radCus_DayForMarriageLunar1.Checked)
                {
                    modelerpcustom.Cus_DayForMarriageLunar = "1";
                }
                modelerpcustom.Cus_CustomerSource = this.cmbCus_CustomerSource.Text;
                // Status and loss reason are cleared on every save of this form.
                modelerpcustom.Cus_Status = "";
                modelerpcustom.Cus_LossReason = "";
                modelerpcustom.Cus_Remark = txtCus_Remark.Text;
                // Stamps the update time and the logged-in employee so the record shows who
                // changed it last.
                modelerpcustom.Cus_UpdateDateTime = System.DateTime.Now;
                modelerpcustom.Cus_UpdateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                // Only a true result marks the form saved and shows the success message; a false
                // result shows nothing.
                if (bll.Update(modelerpcustom, "ID", "=", "ID"))
                {
                    saved = true;
                    MessageBoxCustom.Show("保存成功", "提示消息!");
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }


        /// <summary>
        /// 关联客户
        ///  根据客户编号  带出数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgv2_Click(object sender, EventArgs e)
        {
            // Loads the clicked related customer into the edit fields using the same mappings as
            // the Shown handler; the order grid and the related list are not reloaded for the new
            // customer.
            try
            {
                // Needs a selected row, though the record is taken from CurrentRow; ClearSelection
                // after loading keeps this from firing on the first click into an empty selection.
                if (dgv2.SelectedRows.Count > 0)
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    BLL_ErpCustomer bll = new BLL_ErpCustomer();
                    dt = bll.View_tb_ErpCustomer(" and ID=" + dgv2.CurrentRow.Cells["ID"].Value).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // ID changes only when the record was found, so a following save goes to
                        // the customer now displayed.
                        ID = System.Convert.ToInt32(dgv2.CurrentRow.Cells["ID"].Value);
                        txtCus_CustomizeNumber.Text = dt.Rows[0]["Cus_CustomizeNumber"].ToString();
                        txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString();
                        cmbCus_Sex.Text = Convert.ToInt32(dt.Rows[0]["Cus_Sex"]) == 0 ? "男" : "女";
                        string str_Cus_Birthday = dt.Rows[0]["Cus_Birthday"].ToString();
                        if (!string.IsNullOrEmpty(str_Cus_Birthday))
                        {
                            txtCus_Birthday.Text = dt.Rows[0]["Cus_Birthday"].ToString();
                        }
                        else
                        {
                            txtCus_Birthday.Checked = false;
                        }
                        string strCus_BirthdayLunar = dt.Rows[0]["Cus_BirthdayLunar"].ToString();
                        if (strCus_BirthdayLunar == "0")
                        {
                            radCus_BirthdayLunar0.Checked = true;
                        }
                        if (strCus_BirthdayLunar == "1")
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
                        string strCus_DayForMarriageLunar = dt.Rows[0]["Cus_DayForMarriageLunar"].ToString();
                        if (strCus_DayForMarriageLunar == "0")
                        {
                            radCus_DayForMarriageLunar0.Checked = true;
                        }
                        if (strCus_DayForMarriageLunar == "1")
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
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }


        #region   系统设置
        /// <summary>
        /// 意向等级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSetGrade_Click(object sender, EventArgs e)
        {
            // Opens the category editor for the grade class code and rebinds the grade combo only
            // when the editor returns OK.
            try
            {
                FrmSystemSet setUI = new FrmSystemSet();
                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
                DataTable dt = bll.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // TypeName is taken from the found category row, so it stays unset when no
                    // category has this code.
                    setUI.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                setUI.Version = "Version";
                if (setUI.ShowDialog() == DialogResult.OK)
                {
                    GetCus_Grade();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }
        /// <summary>
        /// 客户来源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCustomerSource_Click(object sender, EventArgs e)
        {
            // Same pattern as the grade button, for the customer-source category and its combo.
            try
            {
                FrmSystemSet setUI = new FrmSystemSet();
                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
                DataTable dt = bll.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    setUI.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                setUI.Version = "Version";
                if (setUI.ShowDialog() == DialogResult.OK)
                {
                    GetCustomerSource();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }
   
        /// <summary>
        /// 地区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnRegion_Click(object sender, EventArgs e)
        {
            // Same pattern again, for the region category and its combo.
            try
            {
                FrmSystemSet setUI = new FrmSystemSet();
                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
                DataTable dt = bll.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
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
                MessageBoxCustom.Show(ex.Message, "提示消息!");
            }
        }
        #endregion
        #region 初始化数据
        /// <summary>
        /// Finds the parent category by its class code, binds its child categories (ordered ID
        /// desc) to the grade combo, then inserts a blank row with code "-1" at the top and selects
        /// it. If the parent code is missing, Rows[0] throws; the Shown handler and the button
        /// handler catch that and show the message.
        /// </summary>
        public void GetCus_Grade()
        {
            System.Data.DataTable dt = new DataTable();//申明一个数据集对象
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();//申明 一个 对象
            System.Data.DataTable parentCategory = new DataTable();
            DataRow dr = dt.NewRow();
            parentCategory = bll.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
            dt = bll.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            cmbCus_Grade.DataSource = dt;
            cmbCus_Grade.ValueMember = "Sc_ClassCode";
            cmbCus_Grade.DisplayMember = "Sc_ClassName";
            dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            // The blank row goes into the already-bound table, so it appears in the combo as the
            // first, empty choice.
            dt.Rows.InsertAt(dr, 0);
            cmbCus_Grade.SelectedIndex = 0;
        }
        /// <summary>
        /// Same binding as GetCus_Grade, for the region category and its combo.
        /// </summary>
        public void GetRegion()
        {
            System.Data.DataTable dt = new DataTable();//申明一个数据集对象
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();//申明 一个 对象
            System.Data.DataTable parentCategory = new DataTable();
            parentCategory = bll.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
            dt = bll.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            cmbtxtCus_Region.DataSource = dt;
            cmbtxtCus_Region.ValueMember = "Sc_ClassCode";
            cmbtxtCus_Region.DisplayMember = "Sc_ClassName";
            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            cmbtxtCus_Region.SelectedIndex = 0;
        }
        /// <summary>
        /// Same binding as GetCus_Grade, for the customer-source category and its combo.
        /// </summary>
        public void GetCustomerSource()
        {
            System.Data.DataTable dt = new DataTable();//申明一个数据集对象
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();//申明 一个 对象
            System.Data.DataTable parentCategory = new DataTable();
            parentCategory = bll.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
            dt = bll.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            cmbCus_CustomerSource.DataSource = dt;
            cmbCus_CustomerSource.ValueMember = "Sc_ClassCode";
            cmbCus_CustomerSource.DisplayMember = "Sc_ClassName";
            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            cmbCus_CustomerSource.SelectedIndex = 0;
        }
        #endregion 

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Closing here also runs the FormClosed handler, so a form that saved still returns
            // OK.
            this.Close();
        }

        /// <summary>
        /// Only numeric and control characters such as Backspace are typed; marking any other key
        /// handled drops it from the phone box.
        /// </summary>
        protected override void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same numeric-only filter for the QQ box.
        /// </summary>
        protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

    }
}
