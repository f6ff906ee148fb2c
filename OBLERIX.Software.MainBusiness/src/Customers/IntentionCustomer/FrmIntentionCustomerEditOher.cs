/*
 * A WinForms edit dialog for one customer record, chosen by the public ID before the form is
 * shown. On Shown it fills the region, source and grade combo boxes from system category tables,
 * then loads the record's columns into the controls. Save validates the required fields and that
 * the mobile number is unique, copies the controls onto the model fetched by ID, and writes it
 * back. Three setting buttons open the system settings form and reload their combo when it returns
 * OK. The saved flag connects a successful save to the dialog result that is set when the form
 * closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;

namespace OBLERIX.Software.MainBusiness.Customers.IntentionCustomer
{
    ///<summary>
    ///修改潜在客户(自己)
    ///</summary>
    public class FrmIntentionCustomerEditOher : OBLERIX.Software.UI.Customers.IntentionCustomer.FrmIntentionCustomerEditOher
    {
        ///<summary>
        ///主键ID
        ///</summary>
        public int ID;

        /// <summary>
        /// Set to true only after Update succeeds. It is never reset, so one successful save is
        /// enough for the form to report OK on close, even if a later save fails.
        /// </summary>
        bool saved = false;

        ///<summary>
        ///修改潜在客户(自己)
        ///</summary>
        public FrmIntentionCustomerEditOher()
        {
            // Subscribed here because the close handler must run for every way the form closes:
            // the close button, the window frame, or code.
            this.FormClosed += new FormClosedEventHandler(FrmIntentionCustomerEditOher_FormClosed);
        }

        #region private void FrmIntentionCustomerEditOher_FormClosed(object sender, FormClosedEventArgs e)
        private void FrmIntentionCustomerEditOher_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without a successful save, DialogResult keeps whatever value closing gave it. The
            // caller can therefore tell a save apart from a plain cancel.
            if (saved)
            {
                this.DialogResult = DialogResult.OK;
            }

        } 
        #endregion

        #region protected override void FrmIntentionCustomerEditOher_Shown(object sender, EventArgs e)
        /// <summary>
        /// 窗体显示时发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmIntentionCustomerEditOher_Shown(object sender, EventArgs e)
        {
            // The wait form is closed on both the success path and the exception path, so it never
            // stays open after loading.
            WaitForm frm = new WaitForm();
            frm.ShowForm(this);
            try
            {
                // The three lookup combos are filled before the record is loaded. Setting their
                // Text later can then match a bound item, and each fill ends by selecting the
                // blank first row. If a parent category row is missing, the fill throws and the
                // catch below reports it, so the record is not loaded.
                DataTable dt = new DataTable();
                BLL_ErpCustomer bllErpCustomer = new BLL_ErpCustomer();
                //客户地区
                GetRegion();
                //客户来源
                GetCustomerSource();
                //客户级别
                GetCus_Grade();

                //加载数据
                dt = bllErpCustomer.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                // When no row matches ID, every control keeps its designer or combo default and no
                // message is shown.
                if (dt.Rows.Count > 0)
                {
                    txtCus_CustomizeNumber.Text = dt.Rows[0]["Cus_CustomizeNumber"].ToString();
                    this.txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString();
                    // The sex column is read as an integer. Zero shows the first label and any
                    // other value shows the second. Save reverses this, mapping the first label to
                    // false and any other text to true.
                    this.cmbCus_Sex.Text = Convert.ToInt32(dt.Rows[0]["Cus_Sex"]) == 0 ? "男" : "女";
                    string dtCus_Birthday = dt.Rows[0]["Cus_Birthday"].ToString();
                    // A null date column gives an empty string from ToString. In that case the
                    // picker's checkbox is cleared instead of setting Text, so save later writes
                    // DateTime.MinValue for that date.
                    if (!string.IsNullOrEmpty(dtCus_Birthday))
                    {
                        this.txtCus_Birthday.Text = dt.Rows[0]["Cus_Birthday"].ToString();
                    }
                    else
                    {
                        this.txtCus_Birthday.Checked = false;
                    }
                    string Cus_BirthdayLunar = dt.Rows[0]["Cus_BirthdayLunar"].ToString();
                    // Only "0" and "1" select a radio button. Any other stored value leaves both
                    // unselected, and save then keeps the model's existing value, because neither
                    // branch assigns it.
                    if (Cus_BirthdayLunar == "0")
                    {
                        this.radCus_BirthdayLunar0.Checked = true;
                    }
                    if (Cus_BirthdayLunar == "1")
                    {
                        this.radCus_BirthdayLunar1.Checked = true;
                    }
                    this.txtCus_QQ.Text = dt.Rows[0]["Cus_QQ"].ToString();
                    this.txtCus_MicroSignal.Text = dt.Rows[0]["Cus_MicroSignal"].ToString();
                    this.txtCus_Telephone.Text = dt.Rows[0]["Cus_Telephone"].ToString();
                    this.txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString();
                    // Assigning Text on a bound combo selects the matching display item if one
                    // exists. Otherwise the text stays as typed, and save writes that text back
                    // unchanged.
                    this.cmbtxtCus_Region.Text = dt.Rows[0]["Cus_Region"].ToString();
                    this.txtCus_Address.Text = dt.Rows[0]["Cus_Address"].ToString();
                    this.txtCus_WorkUnit.Text = dt.Rows[0]["Cus_WorkUnit"].ToString();
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Cus_DayForMarriage"].ToString()))
                    {
                        this.txtCus_DayForMarriage.Text = dt.Rows[0]["Cus_DayForMarriage"].ToString();
                    }
                    else
                    {
                        this.txtCus_DayForMarriage.Checked = false;
                    }
                    string Cus_DayForMarriageLunar = dt.Rows[0]["Cus_DayForMarriageLunar"].ToString();
                    if (Cus_DayForMarriageLunar == "0")
                    {
                        this.radCus_DayForMarriageLunar0.Checked = true;
                    }
                    if (Cus_DayForMarriageLunar == "1")
                    {
                        this.radCus_DayForMarriageLunar1.Checked = true;
                    }
                    this.cmbCus_CustomerSource.Text = dt.Rows[0]["Cus_CustomerSource"].ToString();
                    this.txtCus_Remark.Text = dt.Rows[0]["Cus_Remark"].ToString();
                    this.cmbCus_Grade.Text = dt.Rows[0]["Cus_Grade"].ToString();
                }

                // frm is set to null after closing so that later code does not close the same wait
                // form again.
                frm.CloseForm();
                frm = null;
            }
            catch (Exception er)
            {
                frm.CloseForm();
                frm = null;
                MessageBoxCustom.Show(er.Message, "提示消息!", MessageBoxButtons.OK);
            }
        } 
        #endregion

        #region protected override void btnSave_Click(object sender, EventArgs e)
        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order and stop at the first failure with a message, so only
                // one problem is reported per click.
                if (string.IsNullOrEmpty(this.txtCus_Name.Text))
                {
                    MessageBoxCustom.Show("客户姓名不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (string.IsNullOrEmpty(this.cmbCus_Sex.Text))
                {
                    MessageBoxCustom.Show("性别不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (string.IsNullOrEmpty(this.txtCus_Telephone.Text))
                {
                    MessageBoxCustom.Show("客户手机不能为空！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (!string.IsNullOrEmpty(this.txtCus_Telephone.Text))
                {
                    // Length is counted in characters. Together with the digit-only key filter
                    // below, this means exactly 11 digits, for example "13800000000" passes and a
                    // 10-digit entry is rejected.
                    if (this.txtCus_Telephone.Text.Length != 11)
                    {
                        MessageBoxCustom.Show("手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }

                DataTable dt = new DataTable();
                BLL_ErpCustomer bllErpCustomer = new BLL_ErpCustomer();
                // The stored row is read again here so the number typed now can be compared with
                // the one already saved for this ID.
                dt = bllErpCustomer.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];

                if (dt.Rows.Count > 0)
                {
                    //判断客户手机是否已经存在,不能重复
                    string vtelephone = dt.Rows[0]["Cus_Telephone"].ToString();
                    if (!string.IsNullOrEmpty(this.txtCus_Telephone.Text))
                    {
                        // The uniqueness lookup runs only when the number differs from the stored
                        // one. Saving the record with its own number therefore never counts as a
                        // duplicate.
                        if (vtelephone != this.txtCus_Telephone.Text)
                        {
                            // Single quotes are doubled before the number is placed in the SQL
                            // literal, so a quote cannot end the string early. Any existing row
                            // with this number blocks the save, sorted newest first.
                            dt = bllErpCustomer.GetList("Cus_Telephone='" + this.txtCus_Telephone.Text.Replace("'", "''") + "'", "ID desc").Tables[0];
                            if (dt.Rows.Count > 0)
                            {
                                MessageBoxCustom.Show("客户手机已经存在！", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }
                }
                // The model starts as the stored record, so any property not assigned below keeps
                // its saved value. This covers the lunar flags when no radio button is selected.
                Model_ErpCustomer model_ErpCustomer = bllErpCustomer.GetModel(ID);
                model_ErpCustomer.Cus_CustomizeNumber = this.txtCus_CustomizeNumber.Text.Trim();
                model_ErpCustomer.Cus_Grade = this.cmbCus_Grade.Text;
                model_ErpCustomer.Cus_Name = this.txtCus_Name.Text;
                // This is the inverse of the load mapping above: the first label becomes false,
                // and anything else, including an empty combo, becomes true.
                if (this.cmbCus_Sex.Text == "男")
                {
                    model_ErpCustomer.Cus_Sex = false;
                }
                else
                {
                    model_ErpCustomer.Cus_Sex = true;
                }
                if (this.txtCus_Birthday.Checked)
                {
                    model_ErpCustomer.Cus_Birthday = Convert.ToDateTime(this.txtCus_Birthday.Text);
                }
                else
                {
                    // Convert.ToDateTime(null) returns DateTime.MinValue. That value stands in for
                    // "no date" whenever the picker is unchecked.
                    model_ErpCustomer.Cus_Birthday = Convert.ToDateTime(null);
                }

                // Two separate ifs instead of else, so an unchecked pair leaves the loaded value
                // in place.
                if (this.radCus_BirthdayLunar0.Checked)
                {
                    model_ErpCustomer.Cus_BirthdayLunar = "0";
                }
                if (this.radCus_BirthdayLunar1.Checked)
                {
                    model_ErpCustomer.Cus_BirthdayLunar = "1";
                }
                model_ErpCustomer.Cus_QQ = this.txtCus_QQ.Text;
                model_ErpCustomer.Cus_MicroSignal = this.txtCus_MicroSignal.Text;
                model_ErpCustomer.Cus_Telephone = this.txtCus_Telephone.Text;
                model_ErpCustomer.Cus_FixedPhone = this.txtCus_FixedPhone.Text;
                model_ErpCustomer.Cus_Region = this.cmbtxtCus_Region.Text;
                model_ErpCustomer.Cus_Address = this.txtCus_Address.Text;
                model_ErpCustomer.Cus_WorkUnit = this.txtCus_WorkUnit.Text;
                if (this.txtCus_DayForMarriage.Checked)
                {
                    model_ErpCustomer.Cus_DayForMarriage = Convert.ToDateTime(this.txtCus_DayForMarriage.Text);
                }
                else
                {
                    model_ErpCustomer.Cus_DayForMarriage = Convert.ToDateTime(null);
                }

                if (this.radCus_DayForMarriageLunar0.Checked)
                {
                    model_ErpCustomer.Cus_DayForMarriageLunar = "0";
                }
                if (this.radCus_DayForMarriageLunar1.Checked)
                {
                    model_ErpCustomer.Cus_DayForMarriageLunar = "1";
                }
                model_ErpCustomer.Cus_CustomerSource = this.cmbCus_CustomerSource.Text;
                // Status and loss reason are overwritten with empty strings on every save from
                // this form, whatever they held before.
                model_ErpCustomer.Cus_Status = "";
                model_ErpCustomer.Cus_LossReason = "";
                model_ErpCustomer.Cus_Remark = this.txtCus_Remark.Text;
                // The update time and updater are stamped from the local clock and the logged-in
                // user's employee ID each time.
                model_ErpCustomer.Cus_UpdateDateTime = DateTime.Now;
                model_ErpCustomer.Cus_UpdateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;

                // The record is matched by its ID column. On a false result no message is shown
                // and saved stays false.
                if (bllErpCustomer.Update(model_ErpCustomer, "ID", "=", "ID"))
                {
                    saved = true;
                    MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                }

            }
            catch (Exception er)
            {
                MessageBoxCustom.Show(er.Message, "提示消息!", MessageBoxButtons.OK);
            }
        } 
        #endregion

        #region protected override void btnSetGrade_Click(object sender, EventArgs e)
        /// <summary>
        /// 客户级别设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSetGrade_Click(object sender, EventArgs e)
        {
            try
            {
                Software.MainBusiness.InitialSet.FrmSystemSet frm = new Software.MainBusiness.InitialSet.FrmSystemSet();
                BLL_ErpSystemCategory my_BLL_ErpSystemCategory = new BLL_ErpSystemCategory();
                // The settings form gets TypeName only if the category row exists. If the lookup
                // returns no rows, the form opens with TypeName left at its default.
                DataTable dt = my_BLL_ErpSystemCategory.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                // The literal "Version" is passed through as it stands. The settings form decides
                // what it means.
                frm.Version = "Version";
                // The combo is refreshed only when the settings form returns OK. Reloading rebinds
                // the list and selects the blank first row, so the grade chosen earlier is lost
                // and must be picked again.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    GetCus_Grade();
                }
            }
            catch (Exception er)
            {
                MessageBoxCustom.Show(er.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        #endregion

        #region protected override void btnCustomerSource_Click(object sender, EventArgs e)
        /// <summary>
        /// 客户来源按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCustomerSource_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as the grade button, but for the customer source category. On OK only
                // the source combo is refreshed and reset to its blank row.
                Software.MainBusiness.InitialSet.FrmSystemSet frm = new Software.MainBusiness.InitialSet.FrmSystemSet();
                BLL_ErpSystemCategory my_BLL_ErpSystemCategory = new BLL_ErpSystemCategory();
                DataTable dt = my_BLL_ErpSystemCategory.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    GetCustomerSource();
                }
            }
            catch (Exception er)
            {
                MessageBoxCustom.Show(er.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region protected override void btnRegion_Click(object sender, EventArgs e)
        /// <summary>
        /// 设置客户地区按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnRegion_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow again, for the region category. Only the region combo is reloaded.
                Software.MainBusiness.InitialSet.FrmSystemSet frm = new Software.MainBusiness.InitialSet.FrmSystemSet();
                BLL_ErpSystemCategory my_BLL_ErpSystemCategory = new BLL_ErpSystemCategory();
                DataTable dt = my_BLL_ErpSystemCategory.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    GetRegion();
                }
            }
            catch (Exception er)
            {
                MessageBoxCustom.Show(er.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region public void GetCus_Grade()
        /// <summary>
        /// 客户级别
        /// </summary>
        public void GetCus_Grade()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory my_BLL_ErpSystemCategory = new BLL_ErpSystemCategory();
            DataTable dtparent = new DataTable();
            DataRow dr = dt.NewRow();

            // A two-step lookup: first the parent category row by its class code, then all
            // children whose Sc_ClassParentID equals that row's ID, newest first. If the parent
            // query returns no rows, Rows[0] throws and the exception goes to the caller's
            // handler.
            dtparent = my_BLL_ErpSystemCategory.GetList("Sc_ClassCode='" + "BFADBIBEFCFCIDCDG" + "'", "ID desc").Tables[0];
            dt = my_BLL_ErpSystemCategory.GetList("Sc_ClassParentID=" + dtparent.Rows[0]["ID"], "ID desc").Tables[0];
            // The table is bound first, with its codes as values and its names as display text.
            // The blank row added below then shows up as the first list entry.
            this.cmbCus_Grade.DataSource = dt;
            this.cmbCus_Grade.ValueMember = "Sc_ClassCode";
            this.cmbCus_Grade.DisplayMember = "Sc_ClassName";
            // The placeholder row carries the code "-1" and an empty name. It lets the combo show
            // nothing selected, and it lets the Shown handler replace that selection by setting
            // Text.
            dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            // InsertAt(0) puts the placeholder before the queried rows. Selecting index 0 then
            // clears the visible choice after every reload.
            dt.Rows.InsertAt(dr, 0);
            this.cmbCus_Grade.SelectedIndex = 0;
        } 
        #endregion

        #region public void GetRegion()
        /// <summary>
        /// 客户地区
        /// </summary>
        public void GetRegion()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory my_BLL_ErpSystemCategory = new BLL_ErpSystemCategory();
            DataTable dtparent = new DataTable();
            // Same parent-then-children lookup as the grade list, using the region class code. The
            // same Rows[0] exception occurs when the parent is missing.
            dtparent = my_BLL_ErpSystemCategory.GetList("Sc_ClassCode='" + "AAAAAAC" + "'", "ID desc").Tables[0];
            dt = my_BLL_ErpSystemCategory.GetList("Sc_ClassParentID=" + dtparent.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbtxtCus_Region.DataSource = dt;
            this.cmbtxtCus_Region.ValueMember = "Sc_ClassCode";
            this.cmbtxtCus_Region.DisplayMember = "Sc_ClassName";
            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            this.cmbtxtCus_Region.SelectedIndex = 0;
        } 
        #endregion

        #region public void GetCustomerSource()
        /// <summary>
        /// 客户来源
        /// </summary>
        public void GetCustomerSource()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory my_BLL_ErpSystemCategory = new BLL_ErpSystemCategory();
            DataTable dtparent = new DataTable();
            // Same pattern for the customer source list. The source buttons and Shown both call
            // this to rebuild the combo.
            dtparent = my_BLL_ErpSystemCategory.GetList("Sc_ClassCode='" + "AAAAAAF" + "'", "ID desc").Tables[0];
            dt = my_BLL_ErpSystemCategory.GetList("Sc_ClassParentID=" + dtparent.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbCus_CustomerSource.DataSource = dt;
            this.cmbCus_CustomerSource.ValueMember = "Sc_ClassCode";
            this.cmbCus_CustomerSource.DisplayMember = "Sc_ClassName";
            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            this.cmbCus_CustomerSource.SelectedIndex = 0;
        } 
        #endregion

        #region  protected override void btnClose_Click(object sender, EventArgs e)
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, where the saved flag decides whether the dialog result
            // becomes OK.
            this.Close();
        } 
        #endregion

        #region protected override void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        /// <summary>
        /// 只能输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as backspace are let through so editing still works. Every
            // other non-numeric key is swallowed by setting Handled.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }

        } 
        #endregion

        #region protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        /// <summary>
        /// 只能输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same filter as the mobile field: digits and control keys pass, and any other
            // typed character is discarded.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        } 
        #endregion
    }
}
