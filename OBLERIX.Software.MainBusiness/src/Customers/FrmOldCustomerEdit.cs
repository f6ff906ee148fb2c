/*
 * Lets staff enter one or two returning customers at once: a male guest in the first set of
 * controls and a female guest in the controls ending in 2, each stored as a record through
 * BLL_ErpCustomer. On load, six combo boxes are filled with the children of three fixed
 * system-category parents, and each gets a blank placeholder row at index 0. While a name or phone
 * is typed, the TextChanged handlers count existing customers with LIKE filters and show a hint
 * row whose button opens a query form. Saving validates the fields and then adds the man, the
 * woman or both. When both are added, each record's relations field is set to the other's customer
 * number. A successful save sets the saved flag, which the FormClosed handler turns into
 * DialogResult.OK, and then the form is cleared for the next entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.Customers;
using OBLERIX.Software.MainBusiness.InitialSet;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.Customers.CustomersQuery;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.Customers
{
    /// <summary>
    /// Supplies the behavior for a form whose controls and virtual handlers live in the UI base
    /// class of the same name; every handler below is an override of a base-class hook.
    /// </summary>
    public class FrmOldCustomerEdit : OBLERIX.Software.UI.Customers.FrmOldCustomerEdit
    {
        /// <summary>
        /// Set to true after any successful save and never reset, so one save during the form's
        /// lifetime is enough for the closing handler to report OK.
        /// </summary>
        private bool saved = false;
        /// <summary>
        /// Hooks FormClosed so that the saved flag can be turned into a dialog result once the user
        /// closes the form.
        /// </summary>
        public FrmOldCustomerEdit()
        {
            this.FormClosed += new FormClosedEventHandler(FrmOldCustomerEdit_FormClosed);
        }

        /// <summary>
        /// Runs after the form has closed, so a caller that reads DialogResult afterwards sees OK
        /// whenever at least one record was added, even if the user closed with the close button.
        /// </summary>
        void FrmOldCustomerEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (saved == true)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Doubles every single quote so that typed text stays inside the quoted SQL literal it is
        /// concatenated into, and turns null into an empty string. For example, O'Brien becomes
        /// O''Brien. It does not touch % or _, so those still act as LIKE wildcards.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills the six lookup combo boxes and sets the default sex for each side. Any exception
        /// from the category lookups is shown in a message box and not rethrown, so the form still
        /// opens with whatever was loaded before the failure.
        /// </summary>
        protected override void FrmOldCustomerEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // The loaders run in sequence inside one try block, so if one of them throws (for
                // example, because its parent category row is missing) the loaders after it are
                // skipped and the sex defaults are not set.
                GetCus_Grade1();
                GetCus_Grade2();
                GetCustomerSource1();
                GetCustomerSource2();
                GetRegion1();
                GetRegion2();
                // The save code maps exactly the text 男 to Cus_Sex = false and any other text to
                // true, so these defaults give false for the first side and true for the second.
                this.cmbCus_Sex.Text = "男";
                this.cmbCus_Sex2.Text = "女";
            }
            catch (Exception ae)
            {
                MessageBoxCustom.Show(ae.Message, "提示消息!");
            }
        }
        /// <summary>
        /// Counts existing customers that resemble the man's entry and shows or hides the man's
        /// hint row. The first block filters on phone alone or on name and phone together. The
        /// second block then overrides that result when the phone box is empty.
        /// </summary>
        protected override void txtCus_Telephone_TextChanged(object sender, EventArgs e)
        {
            BLL_ErpCustomer bllCustomer = new BLL_ErpCustomer();
            DataTable dt = new DataTable();
            // With no name, only the phone is matched. An empty phone gives LIKE '%%', which
            // matches every row; that case is overridden by the block that starts at the
            // empty-phone check below.
            if (string.IsNullOrEmpty(txtCus_Name.Text))
            {
                dt = bllCustomer.View_tb_ErpCustomer(" and Cus_Telephone like '%" + EscapeSql(txtCus_Telephone.Text) + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // The two hint rows are exclusive: a hit on the man's side hides the woman's
                    // row, so at most one row is left visible after a match.
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                    // The hint text reports the number of matching rows; for example, 3 matches
                    // shows 找到类似客户：3 followed by the fixed note in parentheses.
                    this.txtCusSelect.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }
            else
            {
                // Both fields are substring matches joined with AND, so a row must contain the
                // typed name and the typed phone digits.
                dt = bllCustomer.View_tb_ErpCustomer(" and Cus_Name like '%" + EscapeSql(txtCus_Name.Text) + "%' and  Cus_Telephone like '%" + EscapeSql(txtCus_Telephone.Text) + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                    this.txtCusSelect.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }
            // Runs after the block above and can replace its result. When the phone has been
            // cleared, the hint falls back to a name-only search, or hides the row if the name is
            // also empty. Example: name empty and phone cleared makes the first block show a count
            // of all customers, and this block then hides it.
            if (string.IsNullOrEmpty(this.txtCus_Telephone.Text))
            {
                if (!string.IsNullOrEmpty(txtCus_Name.Text))
                {
                    // Re-queries by name alone. The earlier name-and-phone query with an empty
                    // phone matched the same rows, but this keeps the final state tied to the name
                    // only.
                    dt = bllCustomer.View_tb_ErpCustomer(" and Cus_Name like '%" + EscapeSql(txtCus_Name.Text) + "%'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        this.txtCusSelect.Visible = true;
                        this.btnCusSelect.Visible = true;
                        this.txtCusSelect2.Visible = false;
                        this.btnCusSelect2.Visible = false;
                        this.txtCusSelect.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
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
        }

        /// <summary>
        /// Mirror of the phone handler for the man's name box. It matches the name alone while the
        /// phone is empty and both fields otherwise, then handles a cleared name in the block that
        /// starts at the empty-name check below.
        /// </summary>
        protected override void txtCus_Name_TextChanged(object sender, EventArgs e)
        {
            BLL_ErpCustomer bllCustomer = new BLL_ErpCustomer();
            DataTable dt = new DataTable();
            // With the phone empty, this is a pure name search. An empty name here gives LIKE '%%'
            // and counts every customer until the block below hides the row.
            if (string.IsNullOrEmpty(this.txtCus_Telephone.Text))
            {
                dt = bllCustomer.View_tb_ErpCustomer(" and Cus_Name like '%" + EscapeSql(txtCus_Name.Text) + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                    this.txtCusSelect.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }
            else
            {
                dt = bllCustomer.View_tb_ErpCustomer(" and Cus_Name like '%" + EscapeSql(txtCus_Name.Text) + "%' and  Cus_Telephone like '%" + EscapeSql(txtCus_Telephone.Text) + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                    this.txtCusSelect.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }

            // Once the name is cleared, the hint falls back to a phone-only search, or hides the
            // row when both boxes are empty. This is also the state clearMan leaves behind after
            // it blanks both fields.
            if (string.IsNullOrEmpty(txtCus_Name.Text))
            {
                if (!string.IsNullOrEmpty(this.txtCus_Telephone.Text))
                {
                    dt = bllCustomer.View_tb_ErpCustomer(" and Cus_Telephone like '%" + EscapeSql(txtCus_Telephone.Text) + "%'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        this.txtCusSelect.Visible = true;
                        this.btnCusSelect.Visible = true;
                        this.txtCusSelect2.Visible = false;
                        this.btnCusSelect2.Visible = false;
                        this.txtCusSelect.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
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
        }

        /// <summary>
        /// Same logic as the man's phone handler, applied to the woman's name and phone boxes and
        /// to the second hint row.
        /// </summary>
        protected override void txtCus_Telephone2_TextChanged(object sender, EventArgs e)
        {
            BLL_ErpCustomer bllCustomer = new BLL_ErpCustomer();
            DataTable dt = new DataTable();
            if (string.IsNullOrEmpty(txtCus_Name2.Text))
            {
                dt = bllCustomer.View_tb_ErpCustomer(" and Cus_Telephone like '%" + EscapeSql(txtCus_Telephone2.Text) + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // A hit on the woman's side hides the man's hint row, keeping the rule that at
                    // most one row is shown after a match.
                    this.txtCusSelect2.Visible = true;
                    this.btnCusSelect2.Visible = true;
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                    this.txtCusSelect2.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                }
            }
            else
            {
                dt = bllCustomer.View_tb_ErpCustomer(" and Cus_Name like '%" + EscapeSql(txtCus_Name2.Text) + "%' and  Cus_Telephone like '%" + EscapeSql(txtCus_Telephone2.Text) + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    this.txtCusSelect2.Visible = true;
                    this.btnCusSelect2.Visible = true;
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                    this.txtCusSelect2.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                }
            }
            // When the woman's phone is cleared, this block replaces the result above with a
            // name-only search, or hides the row when both of her boxes are empty.
            if (string.IsNullOrEmpty(txtCus_Telephone2.Text))
            {
                if (!string.IsNullOrEmpty(this.txtCus_Name2.Text))
                {
                    dt = bllCustomer.View_tb_ErpCustomer(" and Cus_Name like '%" + EscapeSql(txtCus_Name2.Text) + "%'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        this.txtCusSelect2.Visible = true;
                        this.btnCusSelect2.Visible = true;
                        this.txtCusSelect.Visible = false;
                        this.btnCusSelect.Visible = false;
                        this.txtCusSelect2.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                    }
                    else
                    {
                        this.txtCusSelect2.Visible = false;
                        this.btnCusSelect2.Visible = false;
                    }
                }
                else
                {
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                }
            }
        }
        /// <summary>
        /// Same logic as the man's name handler, applied to the woman's boxes and to the second
        /// hint row.
        /// </summary>
        protected override void txtCus_Name2_TextChanged(object sender, EventArgs e)
        {
            BLL_ErpCustomer bllCustomer = new BLL_ErpCustomer();
            DataTable dt = new DataTable();
            if (string.IsNullOrEmpty(txtCus_Telephone2.Text))
            {
                dt = bllCustomer.View_tb_ErpCustomer(" and Cus_Name like '%" + EscapeSql(txtCus_Name2.Text) + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    this.txtCusSelect2.Visible = true;
                    this.btnCusSelect2.Visible = true;
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                    this.txtCusSelect2.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                }
            }
            else
            {
                dt = bllCustomer.View_tb_ErpCustomer(" and Cus_Name like '%" + EscapeSql(txtCus_Name2.Text) + "%' and  Cus_Telephone like '%" + EscapeSql(txtCus_Telephone2.Text) + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    this.txtCusSelect2.Visible = true;
                    this.btnCusSelect2.Visible = true;
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                    this.txtCusSelect2.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                }
            }

            // A cleared woman's name falls back to a phone-only search, or hides her hint row when
            // both of her boxes are empty.
            if (string.IsNullOrEmpty(txtCus_Name2.Text))
            {
                if (!string.IsNullOrEmpty(this.txtCus_Telephone2.Text))
                {
                    dt = bllCustomer.View_tb_ErpCustomer(" and Cus_Telephone like '%" + EscapeSql(txtCus_Telephone2.Text) + "%'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        this.txtCusSelect2.Visible = true;
                        this.btnCusSelect2.Visible = true;
                        this.txtCusSelect.Visible = false;
                        this.btnCusSelect.Visible = false;
                        this.txtCusSelect2.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                    }
                    else
                    {
                        this.txtCusSelect2.Visible = false;
                        this.btnCusSelect2.Visible = false;
                    }
                }
                else
                {
                    this.txtCusSelect2.Visible = false;
                    this.btnCusSelect2.Visible = false;
                }
            }
        }
        /// <summary>
        /// Opens the query form modally, pre-filled with the man's current name and phone. Nothing
        /// is read back from it, so this form's fields are unchanged when it closes.
        /// </summary>
        protected override void btnCusSelect_Click(object sender, EventArgs e)
        {
            FrmCustomerQuery frm = new FrmCustomerQuery();
            frm.ManCus_Name = this.txtCus_Name.Text;
            frm.ManCus_Telephone = this.txtCus_Telephone.Text;
            frm.ShowDialog();
        }
        /// <summary>
        /// Opens the separate women's query form with the woman's current name and phone. It sets
        /// the same ManCus_ properties that the men's query form takes.
        /// </summary>
        protected override void btnCusSelect2_Click(object sender, EventArgs e)
        {
            FrmCustomerWomenQuery frm = new FrmCustomerWomenQuery();
            frm.ManCus_Name = this.txtCus_Name2.Text;
            frm.ManCus_Telephone = this.txtCus_Telephone2.Text;
            frm.ShowDialog();
        }

        /// <summary>
        /// Validates both sides and then runs exactly one of three branches: man only, woman only,
        /// or both. Any exception from the data layer is caught and shown as a message. If the
        /// second Add or a relation update throws in the both branch, nothing here undoes the Add
        /// calls that already ran.
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                BLL_ErpCustomer bec = new BLL_ErpCustomer();
                Model_ErpCustomer mec = new Model_ErpCustomer();
                Model_ErpCustomer mec2 = new Model_ErpCustomer();
                // At least one name is required. Because of this check, one of the three branches
                // below always applies once validation passes.
                if (string.IsNullOrEmpty(this.txtCus_Name.Text) && string.IsNullOrEmpty(this.txtCus_Name2.Text))
                {
                    MessageBoxCustom.Show("男宾姓名或者女宾姓名必须填写一个", "提示消息!");
                    return;
                }
                // A filled name requires a phone on the same side. A phone without a name is
                // allowed here, but it is ignored if that side is not saved; for example, a
                // woman's phone with only the man's name filled saves just the man.
                if (!string.IsNullOrEmpty(this.txtCus_Name.Text))
                {
                    if (string.IsNullOrEmpty(txtCus_Telephone.Text))
                    {
                        MessageBoxCustom.Show("男宾手机号码不能为空！", "提示消息!");
                        return;
                    }
                }
                if (!string.IsNullOrEmpty(this.txtCus_Name2.Text))
                {
                    if (string.IsNullOrEmpty(this.txtCus_Telephone2.Text))
                    {
                        MessageBoxCustom.Show("女宾手机号码不能为空！", "提示消息!");
                        return;
                    }
                }

                // Length is checked on the raw text, so a 10-digit entry is rejected; the KeyPress
                // filters are what keep the characters numeric.
                if (!string.IsNullOrEmpty(this.txtCus_Telephone.Text))
                {
                    if (this.txtCus_Telephone.Text.Length != 11)
                    {
                        MessageBoxCustom.Show("男宾手机号码必须为11位数！", "提示消息!");
                        return;
                    }
                }
                if (!string.IsNullOrEmpty(this.txtCus_Telephone2.Text))
                {
                    if (this.txtCus_Telephone2.Text.Length != 11)
                    {
                        MessageBoxCustom.Show("女宾手机号码必须为11位数！", "提示消息!");
                        return;
                    }
                }
                // Compares the two raw phone strings. If only one is filled they cannot be equal,
                // and if both are empty this block is skipped, so the check only fires for two
                // identical non-empty numbers.
                if (!string.IsNullOrEmpty(this.txtCus_Telephone.Text) || !string.IsNullOrEmpty(this.txtCus_Telephone2.Text))
                {
                    if (this.txtCus_Telephone.Text == this.txtCus_Telephone2.Text)
                    {
                        MessageBoxCustom.Show("男宾电话与女宾电话重复", "提示消息!");
                        return;
                    }
                }
                // Man-only branch: the man's name is filled and the woman's is empty. It ends with
                // a return, so the both-sides block below never sees this save.
                if (!string.IsNullOrEmpty(this.txtCus_Name.Text))
                {
                    if (string.IsNullOrEmpty(this.txtCus_Name2.Text))
                    {
                        if (!string.IsNullOrEmpty(this.txtCus_Telephone.Text))
                        {
                            // Rejects the save when any existing customer already has this phone;
                            // the whole form then stays as it is for correction.
                            if (bec.Exists("Cus_Telephone", this.txtCus_Telephone.Text))
                            {
                                MessageBoxCustom.Show("男宾手机已经存在", "提示消息!");
                                return;
                            }
                        }
                        // The customer number is the current time with millisecond precision (17
                        // digits from yyyyMMddHHmmssfff) plus the suffix 1, which makes 18
                        // characters in all.
                        mec.Cus_CustomerNumber = System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + "1";
                        mec.Cus_CustomizeNumber = this.txtCus_CustomizeNumber1.Text.Trim();
                        mec.Cus_Type = "老客户";
                        mec.Cus_ServiceType = "Dress";
                        mec.Cus_Grade = this.cmbCus_Grade.Text.Trim();
                        mec.Cus_Name = this.txtCus_Name.Text.Trim();
                        // Only the exact text 男 gives false. Any other value in the sex box,
                        // including an empty one, is saved as true.
                        if (this.cmbCus_Sex.Text == "男")
                        {
                            mec.Cus_Sex = false;
                        }
                        else
                        {
                            mec.Cus_Sex = true;
                        }
                        // The date pickers' Checked flag decides whether a date is stored. When it
                        // is unchecked, Convert.ToDateTime(null) yields DateTime.MinValue instead
                        // of a null value.
                        if (this.txtCus_Birthday.Checked)
                        {
                            mec.Cus_Birthday = Convert.ToDateTime(this.txtCus_Birthday.Text);
                        }
                        else
                        {
                            mec.Cus_Birthday = Convert.ToDateTime(null);
                        }
                        // Two radio buttons choose between 0 and 1. If neither is checked, the
                        // field keeps whatever default the model has; clearMan checks the 0
                        // option, so that is the normal starting state.
                        if (this.radCus_BirthdayLunar0.Checked == true)
                        {
                            mec.Cus_BirthdayLunar = "0";
                        }
                        if (this.radCus_BirthdayLunar1.Checked == true)
                        {
                            mec.Cus_BirthdayLunar = "1";
                        }
                        if (this.txtCus_DayForMarriage.Checked)
                        {
                            mec.Cus_DayForMarriage = Convert.ToDateTime(this.txtCus_DayForMarriage.Text);
                        }
                        else
                        {
                            mec.Cus_DayForMarriage = Convert.ToDateTime(null);
                        }
                        if (this.radCus_DayForMarriageLunar0.Checked == true)
                        {
                            mec.Cus_DayForMarriageLunar = "0";
                        }
                        if (this.radCus_DayForMarriageLunar1.Checked == true)
                        {
                            mec.Cus_DayForMarriageLunar = "1";
                        }
                        mec.Cus_Relations = "";
                        mec.Cus_QQ = this.txtCus_QQ.Text.Trim();
                        mec.Cus_MicroSignal = this.txtCus_MicroSignal.Text.Trim();
                        mec.Cus_Telephone = this.txtCus_Telephone.Text.Trim();
                        mec.Cus_FixedPhone = this.txtCus_FixedPhone.Text.Trim();
                        mec.Cus_Region = this.cmbtxtCus_Region.Text.Trim();
                        mec.Cus_Address = this.txtCus_Address.Text.Trim();
                        mec.Cus_WorkUnit = this.txtCus_WorkUnit.Text.Trim();
                        mec.Cus_BabyWeight = "";
                        mec.Cus_BornHospital = "";
                        mec.Cus_Zodiac = "";
                        // Unlike most fields this is not trimmed, so the display text of the
                        // selected source is stored as shown; the blank placeholder row gives an
                        // empty string.
                        mec.Cus_CustomerSource = this.cmbCus_CustomerSource.Text;
                        mec.Cus_Status = "";
                        mec.Cus_LossReason = "";
                        mec.Cus_DegreeOfIntent = "";
                        mec.Cus_TrackName = "";
                        mec.Cus_Remark = this.txtCus_Remark.Text.Trim();
                        mec.Cus_CreateDateTime = System.DateTime.Now;
                        // The creator is the employee ID of the logged-in user held by
                        // SuccessfulLogin, so a user must be logged in before a save.
                        mec.Cus_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        bec.Add(mec);

                        // The flag is set before the success message so that closing the form
                        // later reports OK, even though the fields are about to be cleared.
                        saved = true;
                        MessageBoxCustom.Show("保存成功", "提示消息!");
                        // Clearing blanks both sides and resets the hint rows through the
                        // TextChanged handlers, ready for the next entry.
                        this.btnClear_Click(sender, e);
                        return;
                    }
                }
                // Woman-only branch. It has no return, but btnClear_Click empties both names
                // before the both-sides check runs, so that block is skipped after this save.
                if (!string.IsNullOrEmpty(this.txtCus_Name2.Text))
                {
                    if (string.IsNullOrEmpty(this.txtCus_Name.Text))
                    {
                        if (!string.IsNullOrEmpty(this.txtCus_Telephone2.Text))
                        {
                            if (bec.Exists("Cus_Telephone", this.txtCus_Telephone2.Text))
                            {
                                MessageBoxCustom.Show("女宾手机已经存在！", "提示消息!");
                                return;
                            }
                        }

                        // Also uses the suffix 1, because no second record is created in this
                        // branch.
                        mec2.Cus_CustomerNumber = System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + "1";
                        mec2.Cus_CustomizeNumber = this.txtCus_CustomizeNumber2.Text.Trim();
                        mec2.Cus_Type = "老客户";
                        mec2.Cus_ServiceType = "Dress";
                        mec2.Cus_Grade = this.cmbCus_Grade2.Text.Trim();
                        mec2.Cus_Name = this.txtCus_Name2.Text.Trim();
                        if (this.cmbCus_Sex2.Text == "男")
                        {
                            mec2.Cus_Sex = false;
                        }
                        else
                        {
                            mec2.Cus_Sex = true;
                        }
                        if (this.txtCus_Birthday2.Checked)
                        {
                            mec2.Cus_Birthday = Convert.ToDateTime(this.txtCus_Birthday2.Text);
                        }
                        else
                        {
                            mec2.Cus_Birthday = Convert.ToDateTime(null);
                        }
                        if (this.radCus_BirthdayLunar02.Checked == true)
                        {
                            mec2.Cus_BirthdayLunar = "0";
                        }
                        if (this.radCus_BirthdayLunar12.Checked == true)
                        {
                            mec2.Cus_BirthdayLunar = "1";
                        }
                        if (this.txtCus_DayForMarriage2.Checked)
                        {
                            mec2.Cus_DayForMarriage = Convert.ToDateTime(this.txtCus_DayForMarriage2.Text);
                        }
                        else
                        {
                            mec2.Cus_DayForMarriage = Convert.ToDateTime(null);
                        }
                        if (this.radCus_DayForMarriageLunar02.Checked == true)
                        {
                            mec2.Cus_DayForMarriageLunar = "0";
                        }
                        if (this.radCus_DayForMarriageLunar12.Checked == true)
                        {
                            mec2.Cus_DayForMarriageLunar = "1";
                        }
                        mec2.Cus_QQ = this.txtCus_QQ2.Text.Trim();
                        mec2.Cus_MicroSignal = this.txtCus_MicroSignal2.Text.Trim();
                        mec2.Cus_Telephone = this.txtCus_Telephone2.Text.Trim();
                        mec2.Cus_FixedPhone = this.txtCus_FixedPhone2.Text.Trim();
                        mec2.Cus_Region = this.cmbtxtCus_Region2.Text.Trim();
                        mec2.Cus_Address = this.txtCus_Address2.Text.Trim();
                        mec2.Cus_WorkUnit = this.txtCus_WorkUnit2.Text.Trim();
                        mec2.Cus_BabyWeight = "";
                        mec2.Cus_BornHospital = "";
                        mec2.Cus_Zodiac = "";
                        mec2.Cus_Relations = "";
                        mec2.Cus_CustomerSource = this.cmbCus_CustomerSource2.Text.Trim();
                        mec2.Cus_Status = "";
                        mec2.Cus_LossReason = "";
                        mec2.Cus_DegreeOfIntent = "";
                        mec2.Cus_TrackName = "";
                        mec2.Cus_Remark = this.txtCus_Remark2.Text.Trim();
                        mec2.Cus_CreateDateTime = System.DateTime.Now;
                        mec2.Cus_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        bec.Add(mec2);
                        saved = true;
                        MessageBoxCustom.Show("保存成功", "提示消息!");
                        // After this clear both name boxes are empty, which is what keeps the
                        // both-sides block from running a second save.
                        this.btnClear_Click(sender, e);
                    }
                }

                // Both-sides branch: both phones are checked for existing customers before either
                // record is added, so a clash on either phone adds nothing.
                if (!string.IsNullOrEmpty(this.txtCus_Name.Text) && !string.IsNullOrEmpty(this.txtCus_Name2.Text))
                {
                    if (!string.IsNullOrEmpty(this.txtCus_Telephone.Text))
                    {
                        if (bec.Exists("Cus_Telephone", this.txtCus_Telephone.Text))
                        {
                            MessageBoxCustom.Show("男宾手机已经存在！", "提示消息!");
                            return;
                        }
                    }
                    if (!string.IsNullOrEmpty(this.txtCus_Telephone2.Text))
                    {
                        if (bec.Exists("Cus_Telephone", this.txtCus_Telephone2.Text))
                        {
                            MessageBoxCustom.Show("女宾手机已经存在！", "提示消息!");
                            return;
                        }
                    }

                    // The man's number ends in 1 and the woman's in 2, so the pair stays distinct
                    // even if both timestamps fall in the same millisecond.
                    mec.Cus_CustomerNumber = System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + "1";
                    mec.Cus_CustomizeNumber = this.txtCus_CustomizeNumber1.Text.Trim();
                    mec.Cus_Type = "老客户";
                    mec.Cus_ServiceType = "Dress";
                    mec.Cus_Grade = this.cmbCus_Grade.Text.Trim();
                    mec.Cus_Name = this.txtCus_Name.Text.Trim();
                    if (this.cmbCus_Sex.Text == "男")
                    {
                        mec.Cus_Sex = false;
                    }
                    else
                    {
                        mec.Cus_Sex = true;
                    }
                    if (this.txtCus_Birthday.Checked)
                    {
                        mec.Cus_Birthday = Convert.ToDateTime(this.txtCus_Birthday.Text);
                    }
                    else
                    {
                        mec.Cus_Birthday = Convert.ToDateTime(null);
                    }
                    if (this.radCus_BirthdayLunar0.Checked == true)
                    {
                        mec.Cus_BirthdayLunar = "0";
                    }
                    if (this.radCus_BirthdayLunar1.Checked == true)
                    {
                        mec.Cus_BirthdayLunar = "1";
                    }
                    if (this.txtCus_DayForMarriage.Checked)
                    {
                        mec.Cus_DayForMarriage = Convert.ToDateTime(this.txtCus_DayForMarriage.Text);
                    }
                    else
                    {
                        mec.Cus_DayForMarriage = Convert.ToDateTime(null);
                    }
                    if (this.radCus_DayForMarriageLunar0.Checked == true)
                    {
                        mec.Cus_DayForMarriageLunar = "0";
                    }
                    if (this.radCus_DayForMarriageLunar1.Checked == true)
                    {
                        mec.Cus_DayForMarriageLunar = "1";
                    }
                    mec.Cus_Relations = "";
                    mec.Cus_QQ = this.txtCus_QQ.Text.Trim();
                    mec.Cus_MicroSignal = this.txtCus_MicroSignal.Text.Trim();
                    mec.Cus_Telephone = this.txtCus_Telephone.Text.Trim();
                    mec.Cus_FixedPhone = this.txtCus_FixedPhone.Text.Trim();
                    mec.Cus_Region = this.cmbtxtCus_Region.Text.Trim();
                    mec.Cus_Address = this.txtCus_Address.Text.Trim();
                    mec.Cus_WorkUnit = this.txtCus_WorkUnit.Text.Trim();
                    mec.Cus_BabyWeight = "";
                    mec.Cus_BornHospital = "";
                    mec.Cus_Zodiac = "";
                    mec.Cus_CustomerSource = this.cmbCus_CustomerSource.Text;
                    mec.Cus_Status = "";
                    mec.Cus_LossReason = "";
                    mec.Cus_DegreeOfIntent = "";
                    mec.Cus_TrackName = "";
                    mec.Cus_Remark = this.txtCus_Remark.Text.Trim();
                    mec.Cus_CreateDateTime = System.DateTime.Now;
                    mec.Cus_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                    bec.Add(mec);

                    // The timestamp is taken again here, after the man's Add, so the two numbers
                    // may differ in more than the suffix.
                    mec2.Cus_CustomerNumber = System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + "2";
                    mec2.Cus_CustomizeNumber = this.txtCus_CustomizeNumber2.Text.Trim();
                    mec2.Cus_Type = "老客户";
                    mec2.Cus_ServiceType = "Dress";
                    mec2.Cus_Grade = this.cmbCus_Grade2.Text.Trim();
                    mec2.Cus_Name = this.txtCus_Name2.Text.Trim();
                    if (this.cmbCus_Sex2.Text == "男")
                    {
                        mec2.Cus_Sex = false;
                    }
                    else
                    {
                        mec2.Cus_Sex = true;
                    }
                    if (this.txtCus_Birthday2.Checked)
                    {
                        mec2.Cus_Birthday = Convert.ToDateTime(this.txtCus_Birthday2.Text);
                    }
                    else
                    {
                        mec2.Cus_Birthday = Convert.ToDateTime(null);
                    }
                    if (this.radCus_BirthdayLunar02.Checked == true)
                    {
                        mec2.Cus_BirthdayLunar = "0";
                    }
                    if (this.radCus_BirthdayLunar12.Checked == true)
                    {
                        mec2.Cus_BirthdayLunar = "1";
                    }
                    if (this.txtCus_DayForMarriage2.Checked)
                    {
                        mec2.Cus_DayForMarriage = Convert.ToDateTime(this.txtCus_DayForMarriage2.Text);
                    }
                    else
                    {
                        mec2.Cus_DayForMarriage = Convert.ToDateTime(null);
                    }
                    if (this.radCus_DayForMarriageLunar02.Checked == true)
                    {
                        mec2.Cus_DayForMarriageLunar = "0";
                    }
                    if (this.radCus_DayForMarriageLunar12.Checked == true)
                    {
                        mec2.Cus_DayForMarriageLunar = "1";
                    }
                    mec2.Cus_QQ = this.txtCus_QQ2.Text.Trim();
                    mec2.Cus_MicroSignal = this.txtCus_MicroSignal2.Text.Trim();
                    mec2.Cus_Telephone = this.txtCus_Telephone2.Text.Trim();
                    mec2.Cus_FixedPhone = this.txtCus_FixedPhone2.Text.Trim();
                    mec2.Cus_Region = this.cmbtxtCus_Region2.Text.Trim();
                    mec2.Cus_Address = this.txtCus_Address2.Text.Trim();
                    mec2.Cus_WorkUnit = this.txtCus_WorkUnit2.Text.Trim();
                    mec2.Cus_BabyWeight = "";
                    mec2.Cus_BornHospital = "";
                    mec2.Cus_Zodiac = "";
                    mec2.Cus_Relations = "";
                    mec2.Cus_CustomerSource = this.cmbCus_CustomerSource2.Text.Trim();
                    mec2.Cus_Status = "";
                    mec2.Cus_LossReason = "";
                    mec2.Cus_DegreeOfIntent = "";
                    mec2.Cus_TrackName = "";
                    mec2.Cus_Remark = this.txtCus_Remark2.Text.Trim();
                    mec2.Cus_CreateDateTime = System.DateTime.Now;
                    mec2.Cus_CreateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                    bec.Add(mec2);
                    // These numbers are needed after both Add calls, because each record's
                    // relations field refers to the other record.
                    string Cus_CustomerNumber = mec.Cus_CustomerNumber;
                    string Cus_CustomerNumber2 = mec2.Cus_CustomerNumber;
                    dt = bec.View_tb_ErpCustomer(" and Cus_CustomerNumber = '" + Cus_CustomerNumber + "'").Tables[0];
                    //男宾记录情侣编号
                    bec.UpdateCus_Relations(Cus_CustomerNumber2 + ":情侣", Cus_CustomerNumber);
                    //女宾记录情侣编号
                    bec.UpdateCus_Relations(Cus_CustomerNumber + ":情侣", Cus_CustomerNumber2);
                    // Reached only after both records and both relation updates have succeeded; an
                    // exception before this point leaves saved unchanged.
                    saved = true;
                    MessageBoxCustom.Show("保存成功", "提示消息!");
                    this.btnClear_Click(sender, e);

                }
            }
            catch (Exception ae)
            {
                // Shows the exception text in place of any success message; the input fields are
                // not cleared, so the user can retry.
                MessageBoxCustom.Show(ae.Message, "提示消息!");
            }
        }

        /// <summary>
        /// Resets both sides to their defaults and re-enables their inputs. Blanking the name and
        /// phone boxes fires their TextChanged handlers, which query the data layer and end with
        /// the hint rows hidden.
        /// </summary>
        protected override void btnClear_Click(object sender, EventArgs e)
        {
            // The field resets come first; the Enabled flags below only matter if some other code
            // has disabled these controls.
            this.clearMan();
            this.Woman();
            this.txtCus_Name.Enabled = true;
            this.txtCus_Birthday.Enabled = true;
            this.radCus_BirthdayLunar0.Enabled = true;
            this.txtCus_QQ.Enabled = true;
            this.txtCus_MicroSignal.Enabled = true;
            this.txtCus_Telephone.Enabled = true;
            this.txtCus_FixedPhone.Enabled = true;
            this.cmbtxtCus_Region.Enabled = true;
            this.txtCus_Address.Enabled = true;
            this.txtCus_WorkUnit.Enabled = true;
            this.txtCus_DayForMarriage.Enabled = true;
            this.radCus_DayForMarriageLunar0.Enabled = true;
            this.cmbCus_CustomerSource.Enabled = true;
            this.txtCus_Remark.Enabled = true;
            this.txtCus_Name2.Enabled = true;
            this.txtCus_IdentityCardID2.Enabled = true;
            this.txtCus_Birthday2.Enabled = true;
            this.radCus_BirthdayLunar02.Enabled = true;
            this.txtCus_QQ2.Enabled = true;
            this.txtCus_MicroSignal2.Enabled = true;
            this.txtCus_Telephone2.Enabled = true;
            this.txtCus_FixedPhone2.Enabled = true;
            this.cmbtxtCus_Region2.Enabled = true;
            this.txtCus_Address2.Enabled = true;
            this.txtCus_WorkUnit2.Enabled = true;
            this.txtCus_DayForMarriage2.Enabled = true;
            this.radCus_DayForMarriageLunar02.Enabled = true;
            this.cmbCus_CustomerSource2.Enabled = true;
            this.cmbCus_Status2.Enabled = true;
            this.txtCus_LossReason2.Enabled = true;
            this.txtCus_Remark2.Enabled = true;
            // Custom numbers and grades are not covered by clearMan or Woman, so they are reset
            // here. A grade text of empty matches the blank placeholder row at index 0.
            this.txtCus_CustomizeNumber1.Text = "";
            this.txtCus_CustomizeNumber2.Text = "";
            this.cmbCus_Grade.Text = "";
            this.cmbCus_Grade2.Text = "";
        }

        /// <summary>
        /// Resets the man's inputs to the state that load leaves them in: sex 男, dates unchecked,
        /// the 0 options checked and the blank source placeholder selected.
        /// </summary>
        public void clearMan()
        {
            this.txtCus_Name.Text = "";
            // Restoring 男 keeps the next save mapping this side to Cus_Sex = false unless the user
            // changes it.
            this.cmbCus_Sex.Text = "男";
            this.txtCus_Birthday.Checked = false;
            this.radCus_BirthdayLunar0.Checked = true;
            this.txtCus_QQ.Text = "";
            this.txtCus_MicroSignal.Text = "";
            this.txtCus_Telephone.Text = "";
            this.txtCus_FixedPhone.Text = "";
            this.cmbtxtCus_Region.Text = "";
            this.txtCus_Address.Text = "";
            this.txtCus_WorkUnit.Text = "";
            this.txtCus_DayForMarriage.Checked = false;
            this.radCus_DayForMarriageLunar0.Checked = true;
            // Index 0 is the blank row inserted by GetCustomerSource1, so this requires the source
            // combo to have been loaded; on an empty list, setting index 0 would throw.
            this.cmbCus_CustomerSource.SelectedIndex = 0;
            this.txtCus_Remark.Text = "";
        }
        /// <summary>
        /// Resets the woman's inputs, including the identity card, status and loss-reason boxes,
        /// which the man's side does not have.
        /// </summary>
        public void Woman()
        {
            this.txtCus_Name2.Text = "";
            this.cmbCus_Sex2.Text = "女";
            this.txtCus_IdentityCardID2.Text = "";
            this.txtCus_Birthday2.Checked = false;
            this.radCus_BirthdayLunar02.Checked = true;
            this.txtCus_QQ2.Text = "";
            this.txtCus_MicroSignal2.Text = "";
            this.txtCus_Telephone2.Text = "";
            this.txtCus_FixedPhone2.Text = "";
            this.cmbtxtCus_Region2.Text = "";
            this.txtCus_Address2.Text = "";
            this.txtCus_WorkUnit2.Text = "";
            this.txtCus_DayForMarriage2.Checked = false;
            this.radCus_DayForMarriageLunar02.Checked = true;
            // Selects the blank placeholder that GetCustomerSource2 inserts at index 0.
            this.cmbCus_CustomerSource2.SelectedIndex = 0;
            this.cmbCus_Status2.Text = "";
            this.txtCus_LossReason2.Text = "";
            this.txtCus_Remark2.Text = "";
        }

        /// <summary>
        /// Opens the system-settings form for the grade category and reloads only the woman's grade
        /// combo when the dialog returns OK. Errors, including a failed reload, are shown as a
        /// message.
        /// </summary>
        protected override void btnSetGrade2_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSystemSet frm = new FrmSystemSet();
                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
                // Looks up the parent category row by its fixed class code; with ID desc, the row
                // with the highest ID comes first if several share the code.
                DataTable dt = bll.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // Passes the class code of the found row, which is the same code as in the
                    // filter. If no row is found, TypeName is left unset and the dialog still
                    // opens.
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                // The settings form receives the literal string Version here, as in every settings
                // button on this form.
                frm.Version = "Version";
                // Only an OK result triggers a reload, so the combo's current selection survives a
                // cancelled dialog.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    GetCus_Grade2();
                }
            }
            catch (Exception ce)
            {
                MessageBoxCustom.Show(ce.Message, "提示消息!");
            }
        }

        /// <summary>
        /// Same as the woman's grade button, but it reloads the man's grade combo through
        /// GetCus_Grade1.
        /// </summary>
        protected override void btnSetGrade_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSystemSet frm = new FrmSystemSet();
                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
                DataTable dt = bll.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.GetCus_Grade1();
                }
            }
            catch (Exception ce)
            {
                MessageBoxCustom.Show(ce.Message, "提示消息!");
            }
        }

        /// <summary>
        /// Opens the settings form for the customer-source category and reloads the woman's source
        /// combo when the dialog returns OK.
        /// </summary>
        protected override void btnCustomerSource2_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSystemSet frm = new FrmSystemSet();
                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
                DataTable dt = bll.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.GetCustomerSource2();
                }
            }
            catch (Exception ce)
            {
                MessageBoxCustom.Show(ce.Message, "提示消息!");
            }
        }

        /// <summary>
        /// Same as the woman's source button, but it reloads the man's source combo.
        /// </summary>
        protected override void btnCustomerSource_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSystemSet frm = new FrmSystemSet();
                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
                DataTable dt = bll.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.GetCustomerSource1();
                }
            }
            catch (Exception ce)
            {
                MessageBoxCustom.Show(ce.Message, "提示消息!");
            }
        }

        /// <summary>
        /// Opens the settings form for the region category and reloads the woman's region combo
        /// when the dialog returns OK.
        /// </summary>
        protected override void btnRegion2_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSystemSet frm = new FrmSystemSet();
                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
                DataTable dt = bll.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    GetRegion2();
                }
            }
            catch (Exception ce)
            {
                MessageBoxCustom.Show(ce.Message, "提示消息!");
            }
        }

        /// <summary>
        /// Same as the woman's region button, but it reloads the man's region combo.
        /// </summary>
        protected override void btnRegion_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSystemSet frm = new FrmSystemSet();
                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
                DataTable dt = bll.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    GetRegion1();
                }
            }
            catch (Exception ce)
            {
                MessageBoxCustom.Show(ce.Message, "提示消息!");
            }
        }

        /// <summary>
        /// 加载级别
        /// </summary>
        public void GetCus_Grade1()
        {
            // Loads the man's grade choices as the child rows of one fixed parent category, then
            // adds a blank placeholder on top and selects it.
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bllCategory = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            DataRow dr = dt.NewRow();
            // Rows[0] below requires this lookup to find a parent row; if it finds none, an
            // IndexOutOfRangeException is thrown and reaches the caller's catch.
            parentCategory = bllCategory.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
            // The parent ID is concatenated into the filter, so the children are the rows whose
            // parent ID equals the first parent row's ID, newest first.
            dt = bllCategory.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            // The DataTable is bound before the placeholder is added; rows inserted into a bound
            // table show up in the combo through its default view.
            this.cmbCus_Grade.DataSource = dt;
            this.cmbCus_Grade.ValueMember = "Sc_ClassCode";
            this.cmbCus_Grade.DisplayMember = "Sc_ClassName";
            // The placeholder has code -1 and an empty name, so an unselected grade saves as an
            // empty string through the combo's Text.
            dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            // Inserting at 0 puts the blank above the newest-first children; for example, children
            // A, B and C become the items blank, A, B, C.
            dt.Rows.InsertAt(dr, 0);
            // Selecting index 0 leaves the grade blank on load and after every reload.
            this.cmbCus_Grade.SelectedIndex = 0;
        }

        /// <summary>
        /// 加载级别
        /// </summary>
        public void GetCus_Grade2()
        {
            // Same as GetCus_Grade1, but it binds to the woman's grade combo; both read the same
            // parent category, so the two lists hold the same items.
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bllCategory = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            DataRow dr = dt.NewRow();
            parentCategory = bllCategory.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
            dt = bllCategory.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbCus_Grade2.DataSource = dt;
            this.cmbCus_Grade2.ValueMember = "Sc_ClassCode";
            this.cmbCus_Grade2.DisplayMember = "Sc_ClassName";
            dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            this.cmbCus_Grade2.SelectedIndex = 0;
        }
        /// <summary>
        /// 加载客户来源
        /// </summary>
        public void GetCustomerSource1()
        {
            // Loads customer sources for the man's side from the children of a fixed parent
            // category, adds a blank row at index 0 and selects it; clearMan relies on that row
            // existing.
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bllCategory = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            parentCategory = bllCategory.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
            dt = bllCategory.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbCus_CustomerSource.DataSource = dt;
            this.cmbCus_CustomerSource.ValueMember = "Sc_ClassCode";
            this.cmbCus_CustomerSource.DisplayMember = "Sc_ClassName";
            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            this.cmbCus_CustomerSource.SelectedIndex = 0;
        }

        /// <summary>
        /// 加载客户来源
        /// </summary>
        public void GetCustomerSource2()
        {
            // Same as GetCustomerSource1 for the woman's side; Woman selects the index 0
            // placeholder this method adds.
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bllCategory = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            parentCategory = bllCategory.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
            dt = bllCategory.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbCus_CustomerSource2.DataSource = dt;
            this.cmbCus_CustomerSource2.ValueMember = "Sc_ClassCode";
            this.cmbCus_CustomerSource2.DisplayMember = "Sc_ClassName";
            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            this.cmbCus_CustomerSource2.SelectedIndex = 0;
        }

        /// <summary>
        /// 加载顾客来自哪个地区
        /// </summary>
        public void GetRegion1()
        {
            // Loads the man's region choices from the children of a fixed parent category, with a
            // blank placeholder at index 0. The save code trims the combo text, so the placeholder
            // stores an empty string.
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bllCategory = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            parentCategory = bllCategory.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
            dt = bllCategory.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbtxtCus_Region.DataSource = dt;
            this.cmbtxtCus_Region.ValueMember = "Sc_ClassCode";
            this.cmbtxtCus_Region.DisplayMember = "Sc_ClassName";
            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            this.cmbtxtCus_Region.SelectedIndex = 0;
        }

        /// <summary>
        /// 加载顾客来自哪个地区
        /// </summary>
        public void GetRegion2()
        {
            // Same as GetRegion1 for the woman's region combo, using the same parent category.
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bllCategory = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            parentCategory = bllCategory.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
            dt = bllCategory.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbtxtCus_Region2.DataSource = dt;
            this.cmbtxtCus_Region2.ValueMember = "Sc_ClassCode";
            this.cmbtxtCus_Region2.DisplayMember = "Sc_ClassName";
            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            this.cmbtxtCus_Region2.SelectedIndex = 0;
        }

        /// <summary>
        /// Closing raises FormClosed, which sets DialogResult to OK when anything has been saved.
        /// </summary>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Blocks every key except numeric characters and control characters such as backspace, so
        /// only digits can be typed into the woman's phone box.
        /// </summary>
        protected override void txtCus_Telephone2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //判断按键是不是数字键  
            if (char.IsNumber(e.KeyChar) == true || char.IsControl(e.KeyChar))
            {
                // Leaving Handled false lets the text box accept the key.
                e.Handled = false;
            }
            else
            {
                // Setting Handled to true drops the character before the text box receives it.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-and-control filter for the man's phone box; together with the 11-character
        /// check on save, this keeps typed phone entries at 11 digits.
        /// </summary>
        protected override void txtCus_Telephone_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //判断按键是不是数字键  
            if (char.IsNumber(e.KeyChar) == true || char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-and-control filter applied to the woman's QQ box.
        /// </summary>
        protected override void txtCus_QQ2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //判断按键是不是数字键  
            if (char.IsNumber(e.KeyChar) == true || char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-and-control filter applied to the man's QQ box.
        /// </summary>
        protected override void txtCus_QQ_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //判断按键是不是数字键  
            if (char.IsNumber(e.KeyChar) == true || char.IsControl(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }


    }
}
