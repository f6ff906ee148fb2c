/*
 * Edits one existing customer record in a Windows Forms dialog, using the public ID that the
 * caller sets before showing the form. When shown, the form fills three lookup combo boxes from
 * the child rows of system categories, then reads the customer row and copies its columns into the
 * controls. Saving checks the name, sex and an 11-digit mobile number, and rejects a changed
 * mobile number that another customer already has. It then loads the stored model, overwrites its
 * fields from the controls and updates it. A successful save turns into DialogResult OK when the
 * form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.InitialSet;

namespace OBLERIX.Software.MainBusiness.Customers.OldCustomer
{
    public class FrmOldCustomerOtheEdit : OBLERIX.Software.UI.Customers.OldCustomer.FrmOldCustomerOtheEdit
    {
        /// <summary>
        /// Key of the customer to edit. Set it before the form is shown, because both loading and
        /// saving query by it; when no row matches, loading leaves every control at its default.
        /// </summary>
        public int ID;
        /// <summary>
        /// Becomes true only after an update succeeds and is never reset, so one successful save
        /// still ends with DialogResult OK even if later attempts fail.
        /// </summary>
        private bool saved = false;
        public FrmOldCustomerOtheEdit()
        {
            // Handling FormClosed sets the result however the form is closed, whether from the
            // close button or the window frame.
            this.FormClosed += new FormClosedEventHandler(FrmOldCustomerOtheEdit_FormClosed);
        }

        void FrmOldCustomerOtheEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (saved)
            {
                // When nothing was saved this handler leaves DialogResult untouched.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmOldCustomerOtheEdit_Shown(object sender, EventArgs e)
        {
            // The wait form stays up while the lookups and the customer row load, and it is closed
            // in both the success path and the catch block.
            OBLERIX.ComponentLibrary.WaitForm frm = new OBLERIX.ComponentLibrary.WaitForm();
            frm.ShowForm(this);
            try
            {
                DataTable dt = new DataTable();
                BLL_ErpCustomer bllcus = new BLL_ErpCustomer();
                // The combo boxes are filled before the row is read because each Get method ends
                // by selecting index 0; filling them afterwards would wipe the Text values
                // assigned below.
                GetRegion();
                GetCustomerSource();
                GetCus_Grade();
                // The argument is a condition fragment that begins with " and "; for ID 42 it
                // reads " and ID=42".
                dt = bllcus.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtCus_CustomizeNumber.Text = dt.Rows[0]["Cus_CustomizeNumber"].ToString();
                    txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString();
                    // A stored 0 shows as 男 and any other value as 女. The save handler maps 男 back
                    // to false and everything else to true. A null column makes Convert.ToInt32
                    // throw, which the catch block reports.
                    cmbCus_Sex.Text = Convert.ToInt32(dt.Rows[0]["Cus_Sex"]) == 0 ? "男" : "女";
                    string Cus_Birthday = dt.Rows[0]["Cus_Birthday"].ToString();
                    // An empty birthday unchecks the date control, and the save handler reads an
                    // unchecked control as no date.
                    if (!string.IsNullOrEmpty(Cus_Birthday))
                    {
                        txtCus_Birthday.Text = dt.Rows[0]["Cus_Birthday"].ToString();
                    }
                    else
                    {
                        txtCus_Birthday.Checked = false;
                    }
                    string Cus_BirthdayLunar = dt.Rows[0]["Cus_BirthdayLunar"].ToString();
                    // Only the values "0" and "1" select a radio button; any other stored value
                    // leaves both buttons as they were.
                    if (Cus_BirthdayLunar == "0")
                    {
                        radCus_BirthdayLunar0.Checked = true;
                    }
                    if (Cus_BirthdayLunar == "1")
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
                    string Cus_DayForMarriageLunar = dt.Rows[0]["Cus_DayForMarriageLunar"].ToString();
                    // Same rule as the birthday flag: only "0" or "1" changes the radio buttons.
                    if (Cus_DayForMarriageLunar == "0")
                    {
                        radCus_DayForMarriageLunar0.Checked = true;
                    }
                    if (Cus_DayForMarriageLunar == "1")
                    {
                        radCus_DayForMarriageLunar1.Checked = true;
                    }
                    cmbCus_CustomerSource.Text = dt.Rows[0]["Cus_CustomerSource"].ToString();
                    txtCus_Remark.Text = dt.Rows[0]["Cus_Remark"].ToString();
                    cmbCus_Grade.Text = dt.Rows[0]["Cus_Grade"].ToString();
                }
                frm.CloseForm();
                frm = null;
            }
            catch (Exception ex)
            {
                frm.CloseForm();
                frm = null;
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 保存事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order and stop at the first failure, so each click shows at
                // most one message.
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
                if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                {
                    // The key-press filter admits only digits and control characters; this length
                    // check is what requires exactly 11 characters.
                    if (txtCus_Telephone.Text.Length != 11)
                    {
                        MessageBoxCustom.Show("手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }

                DataTable dt = new DataTable();
                BLL_ErpCustomer bllcus = new BLL_ErpCustomer();
                // The stored row is read again so that the duplicate check runs only when the
                // mobile number differs from the saved one. Keeping the customer's own number
                // therefore never collides with itself.
                dt = bllcus.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                string Cus_Telephone;
                // When no stored row is found, the duplicate check is skipped entirely.
                if (dt.Rows.Count > 0)
                {
                    Cus_Telephone = dt.Rows[0]["Cus_Telephone"].ToString();
                    if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                    {
                        if (Cus_Telephone != txtCus_Telephone.Text)
                        {
                            // Single quotes are doubled before the number goes into the filter.
                            // Any existing row with that number blocks the save.
                            dt = bllcus.GetList("Cus_Telephone='" + txtCus_Telephone.Text.Replace("'", "''") + "'", "ID desc").Tables[0];
                            if (dt.Rows.Count > 0)
                            {
                                MessageBoxCustom.Show("客户手机已经存在！", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }
                }

                // Starting from the stored model keeps any fields this form does not show, while
                // every field set below is overwritten from the controls.
                Model_ErpCustomer model = bllcus.GetModel(ID);
                model.Cus_CustomizeNumber = txtCus_CustomizeNumber.Text.Trim();
                model.Cus_Grade = cmbCus_Grade.Text;
                model.Cus_Name = txtCus_Name.Text;
                // Inverse of the load mapping: 男 gives false, and any other text, including 女,
                // gives true.
                if (cmbCus_Sex.Text == "男")
                {
                    model.Cus_Sex = false;
                }
                else
                {
                    model.Cus_Sex = true;
                }
                // An unchecked date control stores Convert.ToDateTime(null), which is
                // DateTime.MinValue rather than a null.
                if (txtCus_Birthday.Checked)
                {
                    model.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday.Text);
                }
                else
                {
                    model.Cus_Birthday = Convert.ToDateTime(null);
                }
                // If neither radio button is checked, the model keeps its stored lunar flag; the
                // same holds for the marriage-day flag below.
                if (radCus_BirthdayLunar0.Checked)
                {
                    model.Cus_BirthdayLunar = "0";
                }
                if (radCus_BirthdayLunar1.Checked)
                {
                    model.Cus_BirthdayLunar = "1";
                }
                model.Cus_QQ = txtCus_QQ.Text;
                model.Cus_MicroSignal = txtCus_MicroSignal.Text;
                model.Cus_Telephone = txtCus_Telephone.Text;
                model.Cus_FixedPhone = txtCus_FixedPhone.Text;
                model.Cus_Region = cmbtxtCus_Region.Text;
                model.Cus_Address = txtCus_Address.Text;
                model.Cus_WorkUnit = txtCus_WorkUnit.Text;
                if (txtCus_DayForMarriage.Checked)
                {
                    model.Cus_DayForMarriage = Convert.ToDateTime(txtCus_DayForMarriage.Text);
                }
                else
                {
                    model.Cus_DayForMarriage = Convert.ToDateTime(null);
                }
                if (radCus_DayForMarriageLunar0.Checked)
                {
                    model.Cus_DayForMarriageLunar = "0";
                }
                if (radCus_DayForMarriageLunar1.Checked)
                {
                    model.Cus_DayForMarriageLunar = "1";
                }
                model.Cus_CustomerSource = cmbCus_CustomerSource.Text;
                // Status and loss reason are cleared on every save, whatever their stored values
                // were.
                model.Cus_Status = "";
                model.Cus_LossReason = "";
                model.Cus_Remark = txtCus_Remark.Text;
                // The update stamp records local time and the logged-in user's employee ID.
                model.Cus_UpdateDateTime = DateTime.Now;
                model.Cus_UpdateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;

                // A false result shows no message and leaves saved unchanged.
                if (bllcus.Update(model, "ID", "=", "ID"))
                {
                    saved = true;
                    MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// 客户等级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSetGrade_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSystemSet frm = new FrmSystemSet();
                BLL_ErpSystemCategory BLL = new BLL_ErpSystemCategory();
                // The category row is found by its code, so TypeName receives that same code. When
                // no row matches, TypeName stays unset. An OK result from the editor reloads the
                // grade choices.
                DataTable dt = BLL.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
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
        /// 客户来源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCustomerSource_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSystemSet frm = new FrmSystemSet();
                BLL_ErpSystemCategory BLL = new BLL_ErpSystemCategory();
                // Same pattern as the grade button, but for the customer-source category; an OK
                // result reloads the source list.
                DataTable dt = BLL.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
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
        /// 客户城市事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnRegion_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSystemSet frm = new FrmSystemSet();
                BLL_ErpSystemCategory BLL = new BLL_ErpSystemCategory();
                // Same pattern again, for the region category; an OK result reloads the region
                // list.
                DataTable dt = BLL.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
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
        /// 客户等级
        /// </summary>
        public void GetCus_Grade()
        {
            DataTable dtCusGrade = new DataTable();
            BLL_ErpSystemCategory bllCus = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            DataRow dr = dtCusGrade.NewRow();
            // Finds the parent category by code and then binds all of its children, highest ID
            // first. Rows[0] throws when no parent row exists, and every caller reports that
            // through its catch block.
            parentCategory = bllCus.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
            dtCusGrade = bllCus.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            // Binding uses the category code as the value and the category name as the displayed
            // text.
            cmbCus_Grade.DataSource = dtCusGrade;
            cmbCus_Grade.ValueMember = "Sc_ClassCode";
            cmbCus_Grade.DisplayMember = "Sc_ClassName";
            dr = dtCusGrade.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            // The blank row with code -1 is inserted after binding. Because the table is the bound
            // source, it still appears at the top, and selecting index 0 starts the list empty.
            // For children with IDs 7 and 5, the list reads: blank, 7, 5.
            dtCusGrade.Rows.InsertAt(dr, 0);
            cmbCus_Grade.SelectedIndex = 0;
        }
        /// <summary>
        /// 客户城市
        /// </summary>
        public void GetRegion()
        {
            DataTable dtRegion = new DataTable();
            BLL_ErpSystemCategory bllCus = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();

            parentCategory = bllCus.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
            // Same lookup and binding as the grade list, using the region parent category.
            dtRegion = bllCus.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            cmbtxtCus_Region.DataSource = dtRegion;
            cmbtxtCus_Region.ValueMember = "Sc_ClassCode";
            cmbtxtCus_Region.DisplayMember = "Sc_ClassName";
            DataRow dr = dtRegion.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            // A blank row with code -1 goes first and is selected, so no region is chosen until
            // the user picks one.
            dtRegion.Rows.InsertAt(dr, 0);
            cmbtxtCus_Region.SelectedIndex = 0;
        }
        /// <summary>
        /// 客户来源
        /// </summary>
        public void GetCustomerSource()
        {
            DataTable dtCustomerSource = new DataTable();
            BLL_ErpSystemCategory bllCus = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();

            parentCategory = bllCus.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
            // Same lookup and binding as the grade list, using the customer-source parent
            // category.
            dtCustomerSource = bllCus.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            cmbCus_CustomerSource.DataSource = dtCustomerSource;
            cmbCus_CustomerSource.ValueMember = "Sc_ClassCode";
            cmbCus_CustomerSource.DisplayMember = "Sc_ClassName";
            DataRow dr = dtCustomerSource.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            // The blank first row lets a customer have no source; saving then stores the empty
            // display text.
            dtCustomerSource.Rows.InsertAt(dr, 0);
            cmbCus_CustomerSource.SelectedIndex = 0;
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which turns an earlier successful save into DialogResult
            // OK.
            this.Close();
        }
        protected override void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks as handled every key that is neither a digit nor a control character such as
            // Backspace, so only digits can be typed.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Applies the same digit-only rule to the QQ field, with no length check on save.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
