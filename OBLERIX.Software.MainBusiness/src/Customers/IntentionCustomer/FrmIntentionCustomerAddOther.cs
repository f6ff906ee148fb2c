/*
 * Implements the window for adding an intention customer whose service type is "Other", on top of
 * an inherited designer form that supplies the controls and wires the handlers. When the form is
 * shown it fills the grade, region and customer-source combo boxes from the system category table.
 * As the name or phone is typed, it counts similar existing customers and shows a hint with a
 * button that opens a query window. Saving checks the required fields, phone length and phone
 * uniqueness, builds a customer model, inserts it and clears the inputs. The saved flag links
 * saving to closing, so a caller sees OK if at least one customer was added.
 */
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.MainBusiness.Customers.IntentionCustomer
{
    using System;
    using System.Windows.Forms;

    public class FrmIntentionCustomerAddOther : OBLERIX.Software.UI.Customers.IntentionCustomer.FrmIntentionCustomerAddOther
    {
        /// <summary>
        /// Set to true after each successful insert and never reset, so it stays true even after
        /// the inputs are cleared and more customers are entered.
        /// </summary>
        private bool saved = false;

        public FrmIntentionCustomerAddOther()
        {
            // Subscribed in the constructor so the handler runs however the window is closed,
            // including through btnClose_Click.
            base.FormClosed += new FormClosedEventHandler(this.FrmIntentionCustomerAddOther_FormClosed);
        }

        private void FrmIntentionCustomerAddOther_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing without any save leaves DialogResult as the close left it, so only a
            // completed insert makes the dialog report OK.
            if (this.saved)
            {
                base.DialogResult = DialogResult.OK;
            }
        }

        protected override void FrmIntentionCustomerAddOther_Shown(object sender, EventArgs e)
        {
            // The three loaders run in sequence inside one try, so if one throws (for example
            // because its parent category is missing), the lists after it stay unfilled and only
            // the message is shown.
            try
            {
                this.GetCus_Grade();
                this.GetRegion();
                this.GetCustomerSource();
            }
            catch (Exception exception)
            {
                MessageBoxCustom.Show(exception.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }

        protected override void btnClear_Click(object sender, EventArgs e)
        {
            // Resets every input to blank and unchecks both date boxes. The lunar flags go back to
            // option 0, matching the "0" value that btnSave_Click stores. It is also called after
            // each save so the next customer starts from empty fields.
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
            this.txtCus_Remark.Text = "";
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void btnCustomerSource_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the settings window for the parent category found by class code. TypeName
                // is copied from the row just read, so it stays unset when the lookup finds
                // nothing. On OK the source list is reloaded so newly added entries appear at
                // once.
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet frm = new OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();
                OBLERIX.BLL.BLL_ErpSystemCategory category = new OBLERIX.BLL.BLL_ErpSystemCategory();
                System.Data.DataTable dataTable = category.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
                if (dataTable.Rows.Count > 0)
                {
                    frm.TypeName = dataTable.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.GetCustomerSource();
                }
            }
            catch (Exception exception)
            {
                MessageBoxCustom.Show(exception.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }

        protected override void btnCusSelect_Click(object sender, EventArgs e)
        {
            // The query form receives the current name and phone.
            new FrmCustomerQuery { 
                ManCus_Name = this.txtCus_Name.Text, 
                ManCus_Telephone = this.txtCus_Telephone.Text
            }.ShowDialog();
        }

        /// <summary>
        /// Same flow as the customer-source button but for the grade category; on OK GetCus_Grade
        /// rebuilds the grade list.
        /// </summary>
        protected override void btnSetGrade_Click(object sender, EventArgs e)
        {
            try
            {
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet frm = new OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();
                OBLERIX.BLL.BLL_ErpSystemCategory category = new OBLERIX.BLL.BLL_ErpSystemCategory();
                System.Data.DataTable dataTable = category.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
                if (dataTable.Rows.Count > 0)
                {
                    frm.TypeName = dataTable.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.GetCus_Grade();
                }
            }
            catch (Exception exception)
            {
                MessageBoxCustom.Show(exception.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }

        /// <summary>
        /// Same flow as the other settings buttons but for the region category; on OK GetRegion
        /// rebuilds the region list.
        /// </summary>
        protected override void btnRegion_Click(object sender, EventArgs e)
        {
            try
            {
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet frm = new OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();
                OBLERIX.BLL.BLL_ErpSystemCategory category = new OBLERIX.BLL.BLL_ErpSystemCategory();
                System.Data.DataTable dataTable = category.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
                if (dataTable.Rows.Count > 0)
                {
                    frm.TypeName = dataTable.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.GetRegion();
                }
            }
            catch (Exception exception)
            {
                MessageBoxCustom.Show(exception.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }

        /// <summary>
        /// Two lookups: first the parent category row by its class code, then all rows whose parent
        /// ID equals that row's ID, newest ID first. If the first lookup returns no rows, Rows[0]
        /// throws and the caller's catch reports it.
        /// </summary>
        public void GetCus_Grade()
        {
            System.Data.DataTable dataTable = new System.Data.DataTable();
            OBLERIX.BLL.BLL_ErpSystemCategory category = new OBLERIX.BLL.BLL_ErpSystemCategory();
            System.Data.DataTable parentCategory = new System.Data.DataTable();
            System.Data.DataRow row = dataTable.NewRow();
            parentCategory = category.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
            dataTable = category.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            // ValueMember and DisplayMember name columns of the fetched table, so that table must
            // contain Sc_ClassCode and Sc_ClassName.
            this.cmbCus_Grade.DataSource = dataTable;
            this.cmbCus_Grade.ValueMember = "Sc_ClassCode";
            this.cmbCus_Grade.DisplayMember = "Sc_ClassName";
            // The blank row is added to the bound table after binding, so it shows in the combo.
            // Inserting at position 0 and selecting index 0 starts the box empty; its code "-1"
            // marks "nothing chosen".
            row = dataTable.NewRow();
            row["Sc_ClassCode"] = "-1";
            row["Sc_ClassName"] = "";
            dataTable.Rows.InsertAt(row, 0);
            this.cmbCus_Grade.SelectedIndex = 0;
        }

        /// <summary>
        /// Same two-step parent/children lookup and blank first row as GetCus_Grade, bound to the
        /// customer-source box. Each call fetches a fresh table, which is how the settings button
        /// refreshes the list.
        /// </summary>
        public void GetCustomerSource()
        {
            System.Data.DataTable dataTable = new System.Data.DataTable();
            OBLERIX.BLL.BLL_ErpSystemCategory category = new OBLERIX.BLL.BLL_ErpSystemCategory();
            System.Data.DataTable parentCategory = new System.Data.DataTable();
            parentCategory = category.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
            dataTable = category.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbCus_CustomerSource.DataSource = dataTable;
            this.cmbCus_CustomerSource.ValueMember = "Sc_ClassCode";
            this.cmbCus_CustomerSource.DisplayMember = "Sc_ClassName";
            System.Data.DataRow row = dataTable.NewRow();
            row["Sc_ClassCode"] = "-1";
            row["Sc_ClassName"] = "";
            dataTable.Rows.InsertAt(row, 0);
            this.cmbCus_CustomerSource.SelectedIndex = 0;
        }

        /// <summary>
        /// Same two-step lookup and blank first row as the other loaders, bound to the region box.
        /// </summary>
        public void GetRegion()
        {
            System.Data.DataTable dataTable = new System.Data.DataTable();
            OBLERIX.BLL.BLL_ErpSystemCategory category = new OBLERIX.BLL.BLL_ErpSystemCategory();
            System.Data.DataTable parentCategory = new System.Data.DataTable();
            parentCategory = category.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
            dataTable = category.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbtxtCus_Region.DataSource = dataTable;
            this.cmbtxtCus_Region.ValueMember = "Sc_ClassCode";
            this.cmbtxtCus_Region.DisplayMember = "Sc_ClassName";
            System.Data.DataRow row = dataTable.NewRow();
            row["Sc_ClassCode"] = "-1";
            row["Sc_ClassName"] = "";
            dataTable.Rows.InsertAt(row, 0);
            this.cmbtxtCus_Region.SelectedIndex = 0;
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            OBLERIX.BLL.BLL_ErpCustomer customer = new OBLERIX.BLL.BLL_ErpCustomer();
            OBLERIX.Model.Model_ErpCustomer model = new OBLERIX.Model.Model_ErpCustomer();
            // Checks run in order and stop at the first failure, each with its own message: name,
            // sex and phone must be non-empty. The phone must then be exactly 11 characters, so a
            // 10-digit entry is rejected. Finally Exists must find no customer with that phone, so
            // duplicates are refused before any insert.
            if (string.IsNullOrEmpty(this.txtCus_Name.Text))
            {
                MessageBoxCustom.Show("客户姓名不能为空", "提示消息!", MessageBoxButtons.OK, null);
            }
            else if (string.IsNullOrEmpty(this.cmbCus_Sex.Text))
            {
                MessageBoxCustom.Show("客户性别不能为空", "提示消息!", MessageBoxButtons.OK, null);
            }
            else if (string.IsNullOrEmpty(this.txtCus_Telephone.Text))
            {
                MessageBoxCustom.Show("客户手机不能为空", "提示消息!", MessageBoxButtons.OK, null);
            }
            else
            {
                if (!string.IsNullOrEmpty(this.txtCus_Telephone.Text) && (this.txtCus_Telephone.Text.Length != 11))
                {
                    MessageBoxCustom.Show("手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK, null);
                }
                else if (!string.IsNullOrEmpty(this.txtCus_Telephone.Text) && customer.Exists("Cus_Telephone", this.txtCus_Telephone.Text))
                {
                    MessageBoxCustom.Show("客户手机已经存在！", "提示消息!", MessageBoxButtons.OK, null);
                }
                else
                {
                    // The number is the current time to the millisecond (17 digits) plus a
                    // trailing "1", 18 characters in all. Two saves in the same millisecond would
                    // produce the same number.
                    model.Cus_CustomerNumber = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "1";
                    model.Cus_CustomizeNumber = this.txtCus_CustomizeNumber1.Text.Trim();
                    model.Cus_Type = "意向客户";
                    model.Cus_ServiceType = "Other";
                    // Grade, region and source are stored as the combo's display text rather than
                    // its value code. The blank placeholder row therefore saves as an empty
                    // string, not "-1".
                    model.Cus_Grade = this.cmbCus_Grade.Text.Trim();
                    model.Cus_Name = this.txtCus_Name.Text.Trim();
                    // Only the exact text "男" gives false; any other non-empty text gives true.
                    // Empty text never gets here because the earlier check rejects it.
                    if (this.cmbCus_Sex.Text == "男")
                    {
                        model.Cus_Sex = false;
                    }
                    else
                    {
                        model.Cus_Sex = true;
                    }
                    // An unchecked date box stores DateTime.MinValue, since Convert.ToDateTime
                    // returns that for a null string.
                    if (this.txtCus_Birthday.Checked)
                    {
                        model.Cus_Birthday = Convert.ToDateTime(this.txtCus_Birthday.Text);
                    }
                    else
                    {
                        model.Cus_Birthday = Convert.ToDateTime((string)null);
                    }
                    // The two radio checks are independent; if neither option is checked the
                    // model's lunar flag keeps its default.
                    if (this.radCus_BirthdayLunar0.Checked)
                    {
                        model.Cus_BirthdayLunar = "0";
                    }
                    if (this.radCus_BirthdayLunar1.Checked)
                    {
                        model.Cus_BirthdayLunar = "1";
                    }
                    if (this.txtCus_DayForMarriage.Checked)
                    {
                        model.Cus_DayForMarriage = Convert.ToDateTime(this.txtCus_DayForMarriage.Text);
                    }
                    else
                    {
                        model.Cus_DayForMarriage = Convert.ToDateTime((string)null);
                    }
                    if (this.radCus_DayForMarriageLunar0.Checked)
                    {
                        model.Cus_DayForMarriageLunar = "0";
                    }
                    if (this.radCus_DayForMarriageLunar1.Checked)
                    {
                        model.Cus_DayForMarriageLunar = "1";
                    }
                    // Fields this form has no input for are set to empty strings rather than left
                    // at the model's defaults.
                    model.Cus_Relations = "";
                    model.Cus_QQ = this.txtCus_QQ.Text.Trim();
                    model.Cus_MicroSignal = this.txtCus_MicroSignal.Text.Trim();
                    model.Cus_Telephone = this.txtCus_Telephone.Text.Trim();
                    model.Cus_FixedPhone = this.txtCus_FixedPhone.Text.Trim();
                    model.Cus_Region = this.cmbtxtCus_Region.Text.Trim();
                    model.Cus_Address = this.txtCus_Address.Text.Trim();
                    model.Cus_WorkUnit = this.txtCus_WorkUnit.Text.Trim();
                    model.Cus_BabyWeight = "";
                    model.Cus_BornHospital = "";
                    model.Cus_Zodiac = "";
                    model.Cus_CustomerSource = this.cmbCus_CustomerSource.Text;
                    model.Cus_Status = "";
                    model.Cus_LossReason = "";
                    model.Cus_DegreeOfIntent = "";
                    model.Cus_TrackName = "";
                    model.Cus_Remark = this.txtCus_Remark.Text.Trim();
                    model.Cus_CreateDateTime = DateTime.Now;
                    // Reads the logged-in user from shared login state, so that state must be set
                    // before this form saves.
                    model.Cus_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                    customer.Add(model);
                    // The flag is set only after Add returns; if Add throws, the exception leaves
                    // this handler, because there is no catch here.
                    this.saved = true;
                    MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK, null);
                    this.btnClear_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Turns null into empty and doubles each single quote, so "a'b" becomes "a''b" and stays
        /// inside the quoted literal of the filter strings built below.
        /// </summary>
        private static string EscapeSqlText(string text)
        {
            return (text ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Chooses the hint query from which boxes have text. If the phone is empty it searches by
        /// name only; otherwise it searches by name and phone together. The final block then
        /// handles an empty name: it searches by phone alone, or hides the hint when both are
        /// empty. That last search replaces whatever the first one showed.
        /// </summary>
        protected override void txtCus_Name_TextChanged(object sender, EventArgs e)
        {
            OBLERIX.BLL.BLL_ErpCustomer customer = new OBLERIX.BLL.BLL_ErpCustomer();
            System.Data.DataTable table = new System.Data.DataTable();
            if (string.IsNullOrEmpty(this.txtCus_Telephone.Text))
            {
                // With both boxes empty, this query uses like '%%', which matches every non-null
                // name. The hint is still hidden by the empty-name block that follows.
                table = customer.View_tb_ErpCustomer(" and Cus_Name like '%" + EscapeSqlText(this.txtCus_Name.Text) + "%'").Tables[0];
                if (table.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;
                    // The hint shows the number of matching rows from the view; the button opens
                    // the query window with the current name and phone.
                    this.txtCusSelect.Text = "找到类似客户：" + table.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }
            else
            {
                table = customer.View_tb_ErpCustomer(" and Cus_Name like '%" + EscapeSqlText(this.txtCus_Name.Text) + "%' and  Cus_Telephone like '%" + EscapeSqlText(this.txtCus_Telephone.Text) + "%'").Tables[0];
                if (table.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;
                    this.txtCusSelect.Text = "找到类似客户：" + table.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }
            if (string.IsNullOrEmpty(this.txtCus_Name.Text))
            {
                if (!string.IsNullOrEmpty(this.txtCus_Telephone.Text))
                {
                    table = customer.View_tb_ErpCustomer(" and Cus_Telephone like '%" + EscapeSqlText(this.txtCus_Telephone.Text) + "%'").Tables[0];
                    if (table.Rows.Count > 0)
                    {
                        this.txtCusSelect.Visible = true;
                        this.btnCusSelect.Visible = true;
                        this.txtCusSelect.Text = "找到类似客户：" + table.Rows.Count + " (根据名字和电话查找)";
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

        protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Drops any key that is neither a numeric character nor a control key such as
            // Backspace, so only digits can be typed into the QQ box.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-only filter for the phone, which together with the 11-character check in
            // btnSave_Click limits what can be saved.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Mirror of txtCus_Name_TextChanged with the roles swapped. An empty name means a
        /// phone-only search; otherwise it searches by name and phone. When the phone becomes
        /// empty, it falls back to a name-only search, or hides the hint if the name is empty too.
        /// </summary>
        protected override void txtCus_Telephone_TextChanged(object sender, EventArgs e)
        {
            OBLERIX.BLL.BLL_ErpCustomer customer = new OBLERIX.BLL.BLL_ErpCustomer();
            System.Data.DataTable table = new System.Data.DataTable();
            if (string.IsNullOrEmpty(this.txtCus_Name.Text))
            {
                // Each keystroke builds a new BLL object and runs a fresh query, so the hint count
                // always reflects the current text.
                table = customer.View_tb_ErpCustomer(" and Cus_Telephone like '%" + EscapeSqlText(this.txtCus_Telephone.Text) + "%'").Tables[0];
                if (table.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;
                    this.txtCusSelect.Text = "找到类似客户：" + table.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }
            else
            {
                table = customer.View_tb_ErpCustomer(" and Cus_Name like '%" + EscapeSqlText(this.txtCus_Name.Text) + "%' and  Cus_Telephone like '%" + EscapeSqlText(this.txtCus_Telephone.Text) + "%'").Tables[0];
                if (table.Rows.Count > 0)
                {
                    this.txtCusSelect.Visible = true;
                    this.btnCusSelect.Visible = true;
                    this.txtCusSelect.Text = "找到类似客户：" + table.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    this.txtCusSelect.Visible = false;
                    this.btnCusSelect.Visible = false;
                }
            }
            // Runs after the first search and overrides its result. For example, clearing the
            // phone while the name holds text replaces the combined search with a name-only count.
            if (string.IsNullOrEmpty(this.txtCus_Telephone.Text))
            {
                if (!string.IsNullOrEmpty(this.txtCus_Name.Text))
                {
                    table = customer.View_tb_ErpCustomer(" and Cus_Name like '%" + EscapeSqlText(this.txtCus_Name.Text) + "%'").Tables[0];
                    if (table.Rows.Count > 0)
                    {
                        this.txtCusSelect.Visible = true;
                        this.btnCusSelect.Visible = true;
                        this.txtCusSelect.Text = "找到类似客户：" + table.Rows.Count + " (根据名字和电话查找)";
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
    }
}
