/*
 * Implements the data-entry dialog for adding an existing customer, with service type "Other", on
 * top of a designer base form whose event handlers it overrides. When the form is shown, three
 * combo boxes are filled from system-category tables: grade, region and customer source. Each
 * button next to a combo opens the category editor and reloads that combo when the editor returns
 * OK. Typing a name or telephone queries for similar existing customers and shows a count with a
 * button that opens the customer query form. Saving validates the inputs, builds a customer model,
 * inserts it, and then clears the form for the next entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.Customers.OldCustomer
{
    public class FrmOldCustomerOtherAdd : OBLERIX.Software.UI.Customers.OldCustomer.FrmOldCustomerOtherAdd
    {
        /// <summary>
        /// Becomes true after the first successful insert and is never reset, so clearing the form
        /// after a save does not undo it.
        /// </summary>
        private bool saved = false;
        public FrmOldCustomerOtherAdd()
        {
            this.FormClosed += FrmOldCustomerOtherAdd_FormClosed;
        }

        /// <summary>
        /// On close, the form's DialogResult is set to OK if at least one customer was added while
        /// the form was open. Otherwise it keeps whatever value the close set.
        /// </summary>
        void FrmOldCustomerOtherAdd_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (saved)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Turns null into an empty string and doubles each single quote, so a value is kept inside
        /// the quoted LIKE literals built below. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Loads all three lookup combos. An exception from any of them, such as a missing parent
        /// category row, stops the remaining loads and is shown as a message instead of closing the
        /// form.
        /// </summary>
        protected override void FrmOldCustomerOtherAdd_Shown(object sender, EventArgs e)
        {
            try
            {
                this.GetCus_Grade();
                this.GetRegion();
                this.GetCustomerSource();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Checks run in order and the first failure shows a message and returns without saving.
        /// The order is: name, sex, telephone present, telephone exactly 11 characters, then no
        /// existing customer with the same telephone.
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            BLL_ErpCustomer bllSpecify = new BLL_ErpCustomer();
            Model_ErpCustomer Model = new Model_ErpCustomer();
            if (string.IsNullOrEmpty(txtCus_Name.Text))
            {
                MessageBoxCustom.Show("客户姓名不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (string.IsNullOrEmpty(cmbCus_Sex.Text))
            {
                MessageBoxCustom.Show("客户性别不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (string.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                MessageBoxCustom.Show("客户手机不能为空", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // The telephone is known to be non-empty at this point, so only the length rule
            // applies. Note that it counts characters before trimming.
            if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                if (txtCus_Telephone.Text.Length != 11)
                {
                    MessageBoxCustom.Show("手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
            }
            if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                if (bllSpecify.Exists("Cus_Telephone", this.txtCus_Telephone.Text))
                {
                    MessageBoxCustom.Show("客户手机已经存在！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
            }
            // The customer number is the current time to the millisecond (17 digits) followed by
            // "1", giving 18 characters. Two saves within the same millisecond would produce the
            // same number.
            Model.Cus_CustomerNumber = DateTime.Now.ToString("yyyyMMddHHmmssfff")+"1";
            Model.Cus_CustomizeNumber = txtCus_CustomizeNumber1.Text.Trim();
            Model.Cus_Type = "老客户";
            Model.Cus_ServiceType = "Other";
            // Text on a data-bound combo is the displayed Sc_ClassName, so the grade, region and
            // source are stored as names, not as Sc_ClassCode values.
            Model.Cus_Grade = cmbCus_Grade.Text.Trim();
            Model.Cus_Name = this.txtCus_Name.Text.Trim();
            // Only the exact text "男" maps to false. Any other non-empty selection maps to true.
            if (this.cmbCus_Sex.Text == "男")
            {
                Model.Cus_Sex = false;
            }
            else
            {
                Model.Cus_Sex = true;
            }
            if (this.txtCus_Birthday.Checked)
            {
                Model.Cus_Birthday = Convert.ToDateTime(this.txtCus_Birthday.Text);
            }
            else
            {
                // Convert.ToDateTime on a null string returns DateTime.MinValue, so an unchecked
                // date picker stores that minimum value rather than leaving the field null.
                Model.Cus_Birthday = Convert.ToDateTime((string)null);
            }
            // If neither radio button is checked, the lunar flag keeps the model's default value.
            // Clearing the form re-checks the "0" option.
            if (radCus_BirthdayLunar0.Checked)
            {
                Model.Cus_BirthdayLunar = "0";
            }
            if (radCus_BirthdayLunar1.Checked)
            {
                Model.Cus_BirthdayLunar = "1";
            }
            if (this.txtCus_DayForMarriage.Checked)
            {
                Model.Cus_DayForMarriage = Convert.ToDateTime(this.txtCus_DayForMarriage.Text);
            }
            else
            {
                Model.Cus_DayForMarriage = Convert.ToDateTime((string)null);
            }
            if (radCus_DayForMarriageLunar0.Checked)
            {
                Model.Cus_DayForMarriageLunar = "0";
            }
            if (radCus_DayForMarriageLunar1.Checked)
            {
                Model.Cus_DayForMarriageLunar = "1";
            }
            Model.Cus_Relations = "";
            Model.Cus_QQ = txtCus_QQ.Text.Trim();
            Model.Cus_MicroSignal = txtCus_MicroSignal.Text.Trim();
            Model.Cus_Telephone = txtCus_Telephone.Text.Trim();
            Model.Cus_FixedPhone = txtCus_FixedPhone.Text.Trim();
            Model.Cus_Region = cmbtxtCus_Region.Text.Trim();
            Model.Cus_Address = txtCus_Address.Text.Trim();
            Model.Cus_WorkUnit = txtCus_WorkUnit.Text.Trim();
            Model.Cus_BabyWeight = "";
            Model.Cus_BornHospital = "";
            Model.Cus_Zodiac = "";
            Model.Cus_CustomerSource = cmbCus_CustomerSource.Text;
            Model.Cus_Status = "";
            Model.Cus_LossReason = "";
            Model.Cus_DegreeOfIntent = "";
            Model.Cus_TrackName = "";
            Model.Cus_Remark = txtCus_Remark.Text.Trim();
            Model.Cus_CreateDateTime = DateTime.Now;
            // The creator is taken from the logged-in user held in the shared login state, which
            // must be set before this form saves.
            Model.Cus_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
            bllSpecify.Add(Model);
            // The flag is set after Add returns. An exception from Add skips the flag, the message
            // and the clearing.
            this.saved = true;
            MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
            // Resets the inputs so another customer can be entered. The lookup combos keep their
            // data sources.
            btnClear_Click(sender,e);
        }
        /// <summary>
        /// Clears or resets every input that btnSave_Click reads. Setting the name and telephone
        /// text also fires their TextChanged handlers, which hide the similar-customer hint once
        /// both are empty.
        /// </summary>
        protected override void btnClear_Click(object sender, EventArgs e)
        {
            this.txtCus_CustomizeNumber1.Text = "";   
            this.txtCus_Name.Text = "";
            this.cmbCus_Sex.Text = "";
            this.txtCus_Telephone.Text = "";
            this.txtCus_Birthday.Checked = false;
            this.radCus_BirthdayLunar0.Checked = true;
            this.txtCus_MicroSignal.Text = "";
            this.cmbCus_CustomerSource.Text = "";
            this.txtCus_QQ.Text = "";
            this.txtCus_Address.Text = "";
            this.txtCus_FixedPhone.Text = "";
            this.cmbtxtCus_Region.Text = "";
            this.txtCus_DayForMarriage.Checked = false;
            this.radCus_DayForMarriageLunar0.Checked = true;
            this.txtCus_WorkUnit.Text = "";
            this.cmbCus_Grade.Text = "";
             txtCus_Remark.Text = "";
        }
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Looks up the grade category row by its class code and passes that code to the category
        /// editor. If no row matches, TypeName is left unset. The grade list is reloaded only when
        /// the editor closes with OK.
        /// </summary>
        protected override void btnSetGrade_Click(object sender, EventArgs e)
        {
            try
            {
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet partakeSet = new InitialSet.FrmSystemSet();
                BLL_ErpSystemCategory bllProjectType = new BLL_ErpSystemCategory();
                DataTable dt = bllProjectType.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    partakeSet.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                partakeSet.Version = "Version";
                if (partakeSet.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.GetCus_Grade();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Same flow as the grade button, but for the customer-source category, reloading the
        /// source combo on OK.
        /// </summary>
        protected override void btnCustomerSource_Click(object sender, EventArgs e)
        {
            try
            {
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet partakeSet = new InitialSet.FrmSystemSet();
                BLL_ErpSystemCategory bllProjectType = new BLL_ErpSystemCategory();
                DataTable dt = bllProjectType.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    partakeSet.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                partakeSet.Version = "Version";
                if (partakeSet.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.GetCustomerSource();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Same flow as the grade button, but for the region category, reloading the region combo
        /// on OK.
        /// </summary>
        protected override void btnRegion_Click(object sender, EventArgs e)
        {
            try
            {
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet partakeSet = new InitialSet.FrmSystemSet();
                BLL_ErpSystemCategory bllProjectType = new BLL_ErpSystemCategory();
                DataTable dt = bllProjectType.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    partakeSet.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                partakeSet.Version = "Version";
                if (partakeSet.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.GetRegion();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Works in two steps: find the parent category by class code, then fetch its child rows by
        /// the parent ID and bind them. If the parent lookup returns no rows, indexing row 0
        /// throws.
        /// </summary>
        public void GetCus_Grade()
        {
            DataTable dtDetail = new DataTable();
            BLL_ErpSystemCategory bllUser = new BLL_ErpSystemCategory();
            DataTable dt = new DataTable();
            // This row is replaced before use, because dtDetail is reassigned to the query result
            // two lines below.
            DataRow dr = dtDetail.NewRow();
            dt = bllUser.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
            dtDetail = bllUser.GetList("Sc_ClassParentID=" + dt.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbCus_Grade.DataSource = dtDetail;
            cmbCus_Grade.ValueMember = "Sc_ClassCode";
            cmbCus_Grade.DisplayMember = "Sc_ClassName";
            // A placeholder row with code "-1" and an empty name is inserted at position 0 after
            // binding. Selecting index 0 therefore shows a blank entry by default.
            dr = dtDetail.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dtDetail.Rows.InsertAt(dr, 0);
            this.cmbCus_Grade.SelectedIndex = 0;//默认选择第一行
        }
        /// <summary>
        /// Same two-step parent-then-children load as GetCus_Grade, for the region category, with
        /// the same blank "-1" row at the top.
        /// </summary>
        public void GetRegion()
        {
            DataTable dtDetail = new DataTable();
            BLL_ErpSystemCategory bllUser = new BLL_ErpSystemCategory();
            DataTable dt = new DataTable(); 
             dt = bllUser.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
            dtDetail = bllUser.GetList("Sc_ClassParentID=" + dt.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbtxtCus_Region.DataSource = dtDetail;
            cmbtxtCus_Region.ValueMember = "Sc_ClassCode";
            cmbtxtCus_Region.DisplayMember = "Sc_ClassName";
            DataRow dr = dtDetail.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dtDetail.Rows.InsertAt(dr, 0);
            this.cmbtxtCus_Region.SelectedIndex = 0;//默认选择第一行
        }
        /// <summary>
        /// Same two-step load for the customer-source category. The parent ID is concatenated
        /// directly into the filter, while the class code is a fixed literal.
        /// </summary>
        public void GetCustomerSource()
        {
            DataTable dtDetail = new DataTable();
            BLL_ErpSystemCategory bllUser = new BLL_ErpSystemCategory();
            DataTable dt = new DataTable(); 
            dt = bllUser.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
            dtDetail = bllUser.GetList("Sc_ClassParentID="+dt.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbCus_CustomerSource.DataSource = dtDetail;
            cmbCus_CustomerSource.ValueMember = "Sc_ClassCode";
            cmbCus_CustomerSource.DisplayMember = "Sc_ClassName";
            DataRow dr = dtDetail.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dtDetail.Rows.InsertAt(dr, 0);
            this.cmbCus_CustomerSource.SelectedIndex = 0;//默认选择第一行
        }

        /// <summary>
        /// Rejects any keystroke that is neither a numeric character nor a control key. Control
        /// keys are let through so Backspace and clipboard shortcuts still work.
        /// </summary>
        protected override void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies the same digits-and-control-keys filter to the QQ field.
        /// </summary>
        protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The first block searches by name only when the telephone is empty, otherwise by name and
        /// telephone, and sets the hint. The region block below then overrides it when the name is
        /// empty. Example: with both fields empty, the first query is LIKE '%%', which matches
        /// every customer and shows the hint, and then the region block hides it again.
        /// </summary>
        protected override void txtCus_Name_TextChanged(object sender, EventArgs e)
        {
            BLL_ErpCustomer bllMembership = new BLL_ErpCustomer();
            DataTable dtList = new DataTable();
            if (string.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                dtList = bllMembership.View_tb_ErpCustomer(" and Cus_Name like '%" + EscapeSql(txtCus_Name.Text) + "%'").Tables[0];
                if (dtList.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;
                    this.txtCusSelect.Text = "找到类似客户：" + dtList.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }
            else
            {
                dtList = bllMembership.View_tb_ErpCustomer(" and Cus_Name like '%" + EscapeSql(txtCus_Name.Text) + "%' and  Cus_Telephone like '%" + EscapeSql(txtCus_Telephone.Text) + "%'").Tables[0];
                if (dtList.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;
                    this.txtCusSelect.Text = "找到类似客户：" + dtList.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }
            #region ""
            // With the name cleared but a telephone present, this reruns the search by telephone
            // alone. Its result replaces the combined name-and-telephone result shown above.
            if (string.IsNullOrEmpty(txtCus_Name.Text))
            {
                if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                {
                    dtList = bllMembership.View_tb_ErpCustomer(" and Cus_Telephone like '%" + EscapeSql(txtCus_Telephone.Text) + "%'").Tables[0];
                    if (dtList.Rows.Count > 0)
                    {
                        this.txtCusSelect.Visible = true;
                        this.btnCusSelect.Visible = true;
                        this.txtCusSelect.Text = "找到类似客户：" + dtList.Rows.Count + " (根据名字和电话查找)";
                    }
                    else
                    {
                        this.txtCusSelect.Visible = false;
                        this.btnCusSelect.Visible = false;
                    }
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }
            #endregion
        }

        /// <summary>
        /// Mirror of the name handler with the roles of the two fields swapped. The final
        /// visibility of the hint depends on whichever query ran last in this method.
        /// </summary>
        protected override void txtCus_Telephone_TextChanged(object sender, EventArgs e)
        {
            BLL_ErpCustomer bllMembership = new BLL_ErpCustomer();
            DataTable dtList = new DataTable();
            if (string.IsNullOrEmpty(txtCus_Name.Text))
            {
                dtList = bllMembership.View_tb_ErpCustomer(" and Cus_Telephone like '%" + EscapeSql(txtCus_Telephone.Text) + "%'").Tables[0];
                if (dtList.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;
                    this.txtCusSelect.Text = "找到类似客户：" + dtList.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }
            else
            {
                dtList = bllMembership.View_tb_ErpCustomer(" and Cus_Name like '%" + EscapeSql(txtCus_Name.Text) + "%' and  Cus_Telephone like '%" + EscapeSql(txtCus_Telephone.Text) + "%'").Tables[0];
                if (dtList.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;
                    this.txtCusSelect.Text = "找到类似客户：" + dtList.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }
            #region""
            // With the telephone cleared but a name present, the search is redone by name alone.
            // With both empty, the hint and its button are hidden.
            if (string.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                if (!string.IsNullOrEmpty(txtCus_Name.Text))
                {
                    dtList = bllMembership.View_tb_ErpCustomer(" and Cus_Name like '%" + EscapeSql(txtCus_Name.Text) + "%'").Tables[0];
                    if (dtList.Rows.Count > 0)
                    {
                        this.txtCusSelect.Visible = true;
                        this.btnCusSelect.Visible = true;
                        this.txtCusSelect.Text = "找到类似客户：" + dtList.Rows.Count + " (根据名字和电话查找)";
                    }
                    else
                    {
                        this.txtCusSelect.Visible = false;
                        this.btnCusSelect.Visible = false;
                    }
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }
            #endregion
        }

        /// <summary>
        /// Opens the customer query form modally, prefilled with the current name and telephone.
        /// Its result is not read back into this form.
        /// </summary>
        protected override void btnCusSelect_Click(object sender, EventArgs e)
        {
            OBLERIX.Software.MainBusiness.Customers.FrmCustomerQuery familyForm = new OBLERIX.Software.MainBusiness.Customers.FrmCustomerQuery();
            familyForm.ManCus_Name = txtCus_Name.Text;
            familyForm.ManCus_Telephone = txtCus_Telephone.Text;
            familyForm.ShowDialog();
        }

    }
}
