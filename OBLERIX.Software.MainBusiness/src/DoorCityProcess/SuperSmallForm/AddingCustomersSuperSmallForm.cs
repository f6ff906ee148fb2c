/*
 * Collects one customer's details in a dialog and hands them back through htData_Out, optionally
 * prefilled from htData_Come when the form is shown. The caller fills htData_Come and
 * txtRelationtitle before showing the form and reads htData_Out after it closes. Only a successful
 * btnAdd_Click writes that output. While the user types, the telephone and name handlers query
 * existing customers: an 11-character phone fills the form from the matching record, while shorter
 * input or a name shows a count of similar customers. btnTips then opens a history search whose
 * chosen record refills the form, and CustomerNumber, Telephone_Key and IsClick carry state
 * between these handlers.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.BLL;
using OBLERIX.Command;
namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm
{
    public class AddingCustomersSuperSmallForm : OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm.AddingCustomersSuperSmallForm
    {
        /// <summary>
        /// Customer data access shared by the phone and name lookups.
        /// </summary>
        BLL_ErpCustomer cbll = new BLL_ErpCustomer();
        /// <summary>
        /// When non-empty at Shown it replaces the labelEx26 caption, which btnAdd_Click also
        /// reuses in its empty-relation message.
        /// </summary>
        public string txtRelationtitle = "";
        /// <summary>
        /// Input values read at Shown. When it holds any entry it must hold every key read there
        /// (Name, Telephone, QQ, MicroSignal, Sex, Region, Address, WorkUnit, Birthday,
        /// BirthdayLunar, FixedPhone, Relations, CustomerNumber), because each one is read through
        /// ToString.
        /// </summary>
        public Hashtable htData_Come = new Hashtable();
        /// <summary>
        /// Output written only by a successful btnAdd_Click, with the same keys that htData_Come
        /// uses; cancelling leaves it as it was.
        /// </summary>
        public Hashtable htData_Out = new Hashtable();
        /// <summary>
        /// Number of the record last loaded by a phone match or by the history dialog. It is
        /// cleared on every phone change, and when non-empty it overrides the number kept in
        /// txtCus_Name.Tag.
        /// </summary>
        string CustomerNumber = "";
        /// <summary>
        /// True after an exact phone match has filled the form, so the next phone edit first clears
        /// those filled fields.
        /// </summary>
        bool Telephone_Key = false;
        /// <summary>
        /// Picks the search that btnTips runs: false after the last successful hint came from a
        /// phone prefix, true after it came from the name.
        /// </summary>
        bool IsClick = true;

        public AddingCustomersSuperSmallForm()
        {
        }

        /// <summary>
        /// Runs once the form is visible: it applies the caption, fills the two combo lists, then
        /// copies htData_Come into the controls.
        /// </summary>
        protected override void AddingCustomersSuperSmallForm_Shown(object sender, EventArgs e)
        {
            if (txtRelationtitle != "")
            {
                labelEx26.Text = txtRelationtitle;
                labelEx26.Location = new Point(labelEx26.Location.X - 12, labelEx26.Location.Y);
            }
            BLL_ErpSystemCategory categoryBll = new BLL_ErpSystemCategory();
            // Relation choices are the child categories of the category fetched by that fixed
            // code, highest ID first; GetModel must find that category or reading its ID fails.
            DataTable relationTable = categoryBll.GetList(" Sc_ClassParentID = '" + categoryBll.GetModel("BFABDBAJBJCEBDJCJ").ID.ToString().Trim() + "'", "ID desc").Tables[0];
            for (int i = 0; i < relationTable.Rows.Count; i++)
            {
                cmbRelations.Items.Add(relationTable.Rows[i]["Sc_ClassName"].ToString().Trim());
            }
            DataTable regionTable = categoryBll.GetList(" Sc_ClassParentID = '" + categoryBll.GetModel("AAAAAAC").ID.ToString().Trim() + "'", "ID desc").Tables[0];
            // A leading empty entry lets the region be left blank. The relation list has no such
            // entry, and btnAdd_Click rejects an empty relation.
            cmbCus_Region.Items.Add("");
            for (int i = 0; i < regionTable.Rows.Count; i++)
            {
                cmbCus_Region.Items.Add(regionTable.Rows[i]["Sc_ClassName"].ToString().Trim());
            }
            if (htData_Come.Count > 0)
            {
                txtCus_Name.Text = htData_Come["Name"].ToString().Trim();
                txtCus_Telephone.Text = htData_Come["Telephone"].ToString().Trim();
                txtCus_QQ.Text = htData_Come["QQ"].ToString().Trim();
                txtMicroSignal.Text = htData_Come["MicroSignal"].ToString().Trim();
                // Any value other than 男 selects the second sex option.
                if (htData_Come["Sex"].ToString().Trim() == "男")
                    rdoCus_Sex1_1.Checked = true;
                else
                    rdoCus_Sex1_2.Checked = true;
                cmbCus_Region.Text = htData_Come["Region"].ToString().Trim();
                txtCus_Address.Text = htData_Come["Address"].ToString().Trim();
                txtCus_WorkUnit.Text = htData_Come["WorkUnit"].ToString().Trim();
                txtCus_Birthday.DateValue = htData_Come["Birthday"].ToString().Trim();
                // This only ever checks the lunar box; any other value leaves the box as it is.
                if (htData_Come["BirthdayLunar"].ToString().Trim() == "农历")
                    chkCus_Lunar.Checked = true;
                txtCus_FixedPhone.Text = htData_Come["FixedPhone"].ToString().Trim();
                cmbRelations.Text = htData_Come["Relations"].ToString().Trim();
                // The incoming customer number rides on the name box's Tag until btnAdd_Click
                // copies it out.
                txtCus_Name.Tag = htData_Come["CustomerNumber"].ToString().Trim();
            }
        }

        /// <summary>
        /// Validates in a fixed order, shows only the first failing message and keeps the form
        /// open; on success it fills htData_Out and closes.
        /// </summary>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtCus_Name.Text.Trim() == "")
            {
                MessageBoxCustom.Show("客户姓名不能为空", "提示消息!", MessageBoxButtons.OK);
            }
            else if (cmbRelations.Text.Trim() == "")
            {
                // Builds the message from the caption minus its last character, so "关系：" becomes
                // "关系不能为空！"; this needs a non-empty caption.
                string relationTitle = labelEx26.Text.Trim();
                MessageBoxCustom.Show(relationTitle.Substring(0, relationTitle.Length - 1) + "不能为空！", "提示消息!", MessageBoxButtons.OK);
            }
            else
            {
                // The value from MaskedTextBoxExGetText, not the raw Text, is what gets checked
                // for emptiness, for 11 characters and for equality with the trimmed fixed phone,
                // and it is also what gets stored.
                string telephone = PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone);
                if (telephone == "")
                {
                    MessageBoxCustom.Show("客户电话不能为空！", "提示消息!", MessageBoxButtons.OK);
                }
                else if (telephone.Length != 11)
                {
                    MessageBoxCustom.Show("手机号码长度必须是11位！", "提示消息!", MessageBoxButtons.OK);
                }
                else if (telephone == txtCus_FixedPhone.Text.Trim())
                {
                    MessageBoxCustom.Show("手机号码与固定电话不能是同一个号码！", "提示消息!", MessageBoxButtons.OK);
                }
                else
                {
                    htData_Out["Name"] = txtCus_Name.Text.Trim();
                    htData_Out["Telephone"] = telephone;
                    htData_Out["QQ"] = txtCus_QQ.Text.Trim();
                    htData_Out["MicroSignal"] = txtMicroSignal.Text.Trim();
                    htData_Out["Sex"] = rdoCus_Sex1_1.Checked ? "男" : "女";
                    htData_Out["Region"] = cmbCus_Region.Text.Trim();
                    htData_Out["Address"] = txtCus_Address.Text.Trim();
                    htData_Out["WorkUnit"] = txtCus_WorkUnit.Text.Trim();
                    // Birthday is taken from Text here, whereas Shown writes it through DateValue.
                    htData_Out["Birthday"] = txtCus_Birthday.Text.Trim();
                    // Stored as 农历 when the box is checked and 公历 otherwise; Shown reads 农历 back.
                    htData_Out["BirthdayLunar"] = chkCus_Lunar.Checked ? "农历" : "公历";
                    htData_Out["FixedPhone"] = txtCus_FixedPhone.Text.Trim();
                    htData_Out["Relations"] = cmbRelations.Text.Trim();
                    // Number precedence: empty by default, then the Tag from htData_Come, then a
                    // number found by phone or by the history dialog, which wins.
                    htData_Out["CustomerNumber"] = "";
                    if (txtCus_Name.Tag != null)
                        htData_Out["CustomerNumber"] = txtCus_Name.Tag.ToString().Trim();
                    if (CustomerNumber != "")
                        htData_Out["CustomerNumber"] = CustomerNumber;
                    Close();
                }
            }
        }

        /// <summary>
        /// Closes without touching htData_Out.
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the history dialog with a filter chosen by IsClick and, if a customer number comes
        /// back, loads that record into the form.
        /// </summary>
        protected override void btnTips_Click(object sender, EventArgs e)
        {
            OrderHistoryCustomerSuperSmallForm historyForm = new OrderHistoryCustomerSuperSmallForm();
            // The phone filter matches numbers that start with the typed digits. The name filter
            // matches names that contain the text and leaves out Cus_Type 儿童. Both filters double
            // single quotes.
            if (!IsClick)
                historyForm.StrWhere = "Cus_Telephone Like '" + PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone).Replace("'", "''") + "%'";
            else
                historyForm.StrWhere = "Cus_Name like '%" + txtCus_Name.Text.Trim().Replace("'", "''") + "%' and Cus_Type != '儿童'";
            historyForm.ShowDialog();
            string returnNumber = historyForm.ReturnNumber;
            // An empty ReturnNumber means nothing was picked, so the form is left unchanged apart
            // from hiding the hint.
            if (returnNumber != "")
            {
                DataTable dt = new BLL_ErpCustomer().GetList(" Cus_CustomerNumber='" + returnNumber + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // Setting the telephone first can raise txtCus_Telephone_TextChanged, which
                    // clears CustomerNumber and may fill fields itself. The lines after it
                    // overwrite those fields, and CustomerNumber is assigned last so that it
                    // survives.
                    txtCus_Telephone.Text = dt.Rows[0]["Cus_Telephone"].ToString().Trim();
                    txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString().Trim();
                    txtCus_QQ.Text = dt.Rows[0]["Cus_QQ"].ToString().Trim();
                    txtMicroSignal.Text = dt.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                    // A false Cus_Sex maps to the first option, 男.
                    if (!Convert.ToBoolean(dt.Rows[0]["Cus_Sex"]))
                        rdoCus_Sex1_1.Checked = true;
                    else
                        rdoCus_Sex1_2.Checked = true;
                    cmbCus_Region.Text = dt.Rows[0]["Cus_Region"].ToString().Trim();
                    txtCus_Address.Text = dt.Rows[0]["Cus_Address"].ToString().Trim();
                    txtCus_WorkUnit.Text = dt.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                    txtCus_Birthday.Text = Command_Validate.DateTimeToString(dt.Rows[0]["Cus_Birthday"], "yyyy-MM-dd");
                    // Lunar is checked only when the stored flag reads "1".
                    chkCus_Lunar.Checked = dt.Rows[0]["Cus_BirthdayLunar"].ToString().Trim() == "1";
                    txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString().Trim();
                    CustomerNumber = returnNumber;
                }
            }
            // The hint is hidden after the dialog whether or not a record was chosen, including
            // any hint raised while the fields above were refilled.
            txtTips.Text = "";
            txtTips.Visible = false;
            btnTips.Visible = false;
        }

        /// <summary>
        /// Reacts to every phone edit: it resets the hint and CustomerNumber, undoes an earlier
        /// auto-fill, then looks up the current number.
        /// </summary>
        protected override void txtCus_Telephone_TextChanged(object sender, EventArgs e)
        {
            txtTips.Text = "";
            CustomerNumber = "";
            txtTips.Visible = false;
            btnTips.Visible = false;
            // Clears the fields that an earlier exact match filled, so that editing the number
            // does not leave that customer's details behind; sex and relation are not among these
            // fields.
            if (Telephone_Key)
            {
                txtCus_Name.Text = "";
                txtCus_QQ.Text = "";
                txtMicroSignal.Text = "";
                cmbCus_Region.Text = "";
                txtCus_Birthday.DateValue = "";
                chkCus_Lunar.Checked = false;
                txtCus_WorkUnit.Text = "";
                txtCus_Address.Text = "";
                txtCus_FixedPhone.Text = "";
                Telephone_Key = false;
            }
            string telephone = PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone);
            if (telephone != "")
            {
                // An 11-character number is looked up exactly, and with "ID desc" the row with the
                // highest ID fills the form. If nothing matches, the fields are left alone.
                if (telephone.Trim().Length == 11)
                {
                    DataTable dt = cbll.GetList("Cus_Telephone = '" + telephone.Replace("'", "''") + "'", "ID desc").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString().Trim();
                        txtCus_QQ.Text = dt.Rows[0]["Cus_QQ"].ToString().Trim();
                        txtMicroSignal.Text = dt.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                        cmbCus_Region.Text = dt.Rows[0]["Cus_Region"].ToString().Trim();
                        txtCus_Birthday.DateValue = dt.Rows[0]["Cus_Birthday"].ToString().Trim();
                        // The lunar flag is derived from the birthday value by DateLunar rather
                        // than read from its own column.
                        chkCus_Lunar.Checked = Command_Validate.DateLunar(dt.Rows[0]["Cus_Birthday"]);
                        txtCus_WorkUnit.Text = dt.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                        txtCus_Address.Text = dt.Rows[0]["Cus_Address"].ToString().Trim();
                        txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString().Trim();
                        CustomerNumber = dt.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                        Telephone_Key = true;
                    }
                }
                else
                {
                    // Shorter input counts the customers whose phone starts with it. For example,
                    // typing 138 with 5 matches shows a hint with 5 and points btnTips at the
                    // phone search.
                    int count = cbll.GetListCustomer("Cus_Telephone", "Cus_Telephone like '" + telephone.Replace("'", "''") + "%'").Tables[0].Rows.Count;
                    if (count > 0)
                    {
                        txtTips.Visible = true;
                        btnTips.Visible = true;
                        txtTips.Text = "找到类似客户：" + count + "个(根据电话查询)";
                        IsClick = false;
                    }
                    Telephone_Key = false;
                }
            }
        }

        /// <summary>
        /// Each name edit hides the hint and counts the customers whose name contains the text,
        /// excluding Cus_Type 儿童. A non-zero count shows the hint and points btnTips at the name
        /// search; IsClick is not reset when nothing matches.
        /// </summary>
        protected override void txtCus_Name_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
            txtTips.Text = "";
            txtTips.Visible = false;
            btnTips.Visible = false;
            if (txtCus_Name.Text.Trim() != "")
            {
                DataTable dt = cbll.GetListCustomer("Cus_Name", "Cus_Name like '%" + txtCus_Name.Text.Trim().Replace("'", "''") + "%' and Cus_Type != '儿童'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtTips.Visible = true;
                    btnTips.Visible = true;
                    txtTips.Text = "找到类似客户：" + dt.Rows.Count + "个";
                    IsClick = true;
                }
            }
        }

        /// <summary>
        /// On leaving, a non-empty fixed phone that fails IsFixedPhone is reported and cleared.
        /// </summary>
        protected override void txtCus_FixedPhone_Leave(object sender, EventArgs e)
        {
            if (txtCus_FixedPhone.Text.Trim() != "")
            {
                if (!Command_Validate.IsFixedPhone(txtCus_FixedPhone.Text.Trim()))
                {
                    MessageBoxCustom.Show(" 固定电话只能输入电话格式！ ", "提示消息!", MessageBoxButtons.OK);
                    txtCus_FixedPhone.Text = "";
                }
            }
        }

        /// <summary>
        /// On leaving, a non-empty QQ that fails IsNumber is cleared and reported. KeyPress
        /// filtering does not see pasted text, so this check still matters.
        /// </summary>
        protected override void txtCus_QQ_Leave(object sender, EventArgs e)
        {
            if (txtCus_QQ.Text.Trim() != "")
            {
                if (!Command_Validate.IsNumber(txtCus_QQ.Text.Trim()))
                {
                    txtCus_QQ.Text = "";
                    MessageBoxCustom.Show("客户QQ号只能是数字", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// On leaving, birthday text that fails IsDateTime is cleared and reported.
        /// </summary>
        protected override void txtCus_Birthday_Leave(object sender, EventArgs e)
        {
            if (txtCus_Birthday.Text.Trim() != "")
            {
                if (!Command_Validate.IsDateTime(txtCus_Birthday.Text.Trim()))
                {
                    txtCus_Birthday.Text = "";
                    MessageBoxCustom.Show("客户生日格式输入错误", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Entering an empty birthday prefills today's date as yyyy-MM-dd, so a box left untouched
        /// after focus stores today's date.
        /// </summary>
        protected override void txtCus_Birthday_Enter(object sender, EventArgs e)
        {
            if (txtCus_Birthday.Text == "")
                txtCus_Birthday.Text = DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Dials the mobile through the call helper. This needs a number that passes IsMobilePhone
        /// and a running call program, and any exception is shown as a message instead of
        /// propagating.
        /// </summary>
        protected override void btnDial1_Click(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpCallWizard callWizard = new BLL_ErpCallWizard();
                if (!Command_Validate.IsMobilePhone(PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone)))
                {
                    MessageBoxCustom.Show("请输入呼叫号码！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (!callWizard.ProgramStarts())
                {
                    MessageBoxCustom.Show("来电精灵未启动，请启动", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                callWizard.GetCPhone(PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone));
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// With a QQ number, points a newly created WebBrowser at the contact link built from that
        /// number; without one, it only reports.
        /// </summary>
        protected override void btnQQCall1_Click(object sender, EventArgs e)
        {
            if (txtCus_QQ.Text.Trim() != "")
            {
                WebBrowser browser = new WebBrowser();
                browser.Url = new Uri("http://wpa.qq.com/msgrd?v=3&uin=" + txtCus_QQ.Text.Trim() + "&site=qq&menu=yes");
            }
            else
            {
                MessageBoxCustom.Show("未输入要联系的QQ", "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Allows '-', letters (Chinese characters included), digits and control keys such as
        /// Backspace. Spaces and other punctuation are swallowed by setting Handled.
        /// </summary>
        protected override void txtCus_WorkUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToString(e.KeyChar) == "-")
            {
            }
            else if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as the work unit box: '-', letters, digits and control keys.
        /// </summary>
        protected override void txtCus_Address_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToString(e.KeyChar) == "-")
            {
            }
            else if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Allows only digits, '-' and control keys.
        /// </summary>
        protected override void txtCus_FixedPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToString(e.KeyChar) == "-")
            {
            }
            else if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-and-dash filter, which is enough to type a date such as yyyy-MM-dd.
        /// </summary>
        protected override void txtCus_Birthday_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToString(e.KeyChar) == "-")
            {
            }
            else if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// No filter, so any key reaches the box.
        /// </summary>
        protected override void txtMicroSignal_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Digits and control keys only.
        /// </summary>
        protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Letters, digits and control keys only; unlike the address box, '-' and spaces are
        /// blocked.
        /// </summary>
        protected override void txtCus_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
                e.Handled = true;
        }
    }
}
