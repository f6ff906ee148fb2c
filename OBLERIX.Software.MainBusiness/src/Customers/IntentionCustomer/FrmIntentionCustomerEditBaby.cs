/*
 * Edits a customer record chosen by ID, together with the child records linked to it, in a Windows
 * Forms dialog. When the form is shown, it fills the lookup combo boxes and loads the customer's
 * fields. It then lists customers of type 儿童 whose Cus_Relations mention this customer's number,
 * binds the orders whose Ord_CustomerListID mentions that number, and reduces each child's
 * relation text to the part that belongs to this customer. Clicking a child row copies that
 * child's fields into a second editing area and stores its ID in lblId. Saving validates the
 * customer fields, updates the customer when ID is above zero, and then updates the selected child
 * when lblId is set. Only a save that completes sets the saved flag, and FormClosed turns that
 * flag into DialogResult.OK.
 */
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using static OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin;
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.Command;
using static OBLERIX.EnumPublic;
using OBLERIX.Software.MainBusiness.InitialSet;

namespace OBLERIX.Software.MainBusiness.Customers.IntentionCustomer
{
    /// <summary>
    /// 编辑意向客户-儿童信息
    /// </summary>
    public partial class FrmIntentionCustomerEditBaby : OBLERIX.Software.UI.Customers.IntentionCustomer.FrmIntentionCustomerEditBaby
    {
        /// <summary>
        /// 客户父亲ID
        /// </summary>
        public int ID = 0;

        /// <summary>
        /// 是否保存
        /// </summary>
        private Boolean saved = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmIntentionCustomerEditBaby()
        {
            // FormClosed fires however the window is closed, by btnClose or by the title bar, so
            // the dialog result is settled in one place for every way out.
            this.FormClosed += new FormClosedEventHandler(FrmIntentionCustomerEditBaby_FormClosed);
        }

        /// <summary>
        /// 关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FrmIntentionCustomerEditBaby_FormClosed(object sender, FormClosedEventArgs e)
        {
            // saved becomes true only after btnUpdate_Click passes validation and both updates run
            // without an exception, so a failed or abandoned edit closes without setting
            // DialogResult to OK here.
            if (saved)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 进入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmIntentionCustomerEditBaby_Shown(object sender, EventArgs e)
        {

            // The wait form is closed both at the end of the try block and in the catch, because
            // every step below queries the database and any of them can throw.
            OBLERIX.ComponentLibrary.WaitForm loadFm = new OBLERIX.ComponentLibrary.WaitForm();
            loadFm.ShowForm(this);
            try
            {
                DataTable dt = new DataTable();
                BLL_ErpCustomer cus = new BLL_ErpCustomer();
                BLL_ErpOrder bllErpOrder = new BLL_ErpOrder();
                // The lookup lists are filled before the record is loaded. Each of the three
                // category loaders ends by selecting index 0, the blank entry, so calling them
                // afterwards would overwrite the Text values written below.
                this.GetCus_Grade();
                this.GetRegion();
                this.GetCustomerSource();
                this.GetZodiac();

                // View_tb_ErpCustomer takes a filter fragment that starts with " and ", here
                // matching the single customer whose ID is this form's ID.
                dt = cus.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];

                if (dt.Rows.Count > 0)
                {
                    this.txtCus_CustomizeNumber1.Text = dt.Rows[0]["Cus_CustomizeNumber"].ToString();
                    this.txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString();
                    // Cus_Sex converts to 0 for 男 and to anything else for 女. This matches
                    // btnUpdate_Click, which writes false only when the text is 男.
                    this.cmbCus_Sex.Text = Convert.ToInt32(dt.Rows[0]["Cus_Sex"]) == 0 ? "男" : "女";
                    String _str_CusBirthday = dt.Rows[0]["Cus_Birthday"].ToString();
                    if (!String.IsNullOrEmpty(_str_CusBirthday))
                    {
                        this.txtCus_Birthday.Text = dt.Rows[0]["Cus_Birthday"].ToString();
                    }
                    else
                    {
                        // An empty birthday leaves the picker unchecked, and btnUpdate_Click reads
                        // an unchecked picker as no date.
                        this.txtCus_Birthday.Checked = false;
                    }
                    String cusBirthdayLunar = dt.Rows[0]["Cus_BirthdayLunar"].ToString();
                    // The lunar flag is the text "0" or "1". Any other value, including an empty
                    // one, leaves both radio buttons as they were.
                    if (cusBirthdayLunar == "0")
                    {
                        this.radCus_BirthdayLunar0.Checked = true;
                    }
                    if (cusBirthdayLunar == "1")
                    {
                        this.radCus_BirthdayLunar1.Checked = true;
                    }
                    this.txtCus_QQ.Text = dt.Rows[0]["Cus_QQ"].ToString();
                    this.txtCus_MicroSignal.Text = dt.Rows[0]["Cus_MicroSignal"].ToString();
                    this.txtCus_Telephone.Text = dt.Rows[0]["Cus_Telephone"].ToString();
                    this.txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString();
                    this.cmbtxtCus_Region.Text = dt.Rows[0]["Cus_Region"].ToString();
                    this.txtCus_Address.Text = dt.Rows[0]["Cus_Address"].ToString();
                    this.txtCus_WorkUnit.Text = dt.Rows[0]["Cus_WorkUnit"].ToString();
                    if (!String.IsNullOrEmpty(dt.Rows[0]["Cus_DayForMarriage"].ToString()))
                    {
                        this.txtCus_DayForMarriage.Text = dt.Rows[0]["Cus_DayForMarriage"].ToString();
                    }
                    else
                    {
                        // An empty marriage date unchecks its picker in the same way as the
                        // birthday, and the lunar flag below follows the same "0"/"1" rule.
                        this.txtCus_DayForMarriage.Checked = false;
                    }
                    String cusDayForMarriageLunar = dt.Rows[0]["Cus_DayForMarriageLunar"].ToString();
                    if (cusDayForMarriageLunar == "0")
                    {
                        this.radCus_DayForMarriageLunar0.Checked = true;
                    }
                    if (cusDayForMarriageLunar == "1")
                    {
                        this.radCus_DayForMarriageLunar1.Checked = true;
                    }

                    this.cmbCus_CustomerSource.Text = dt.Rows[0]["Cus_CustomerSource"].ToString();
                    this.txtCus_Remark.Text = dt.Rows[0]["Cus_Remark"].ToString();
                    this.cmbCus_Grade.Text = dt.Rows[0]["Cus_Grade"].ToString();
                }

                // Children are matched by substring: any 儿童 row whose Cus_Relations contains this
                // customer's Cus_CustomerNumber, with single quotes doubled inside the literal. dt
                // still holds the customer row at this point. If that lookup returned no row,
                // Rows[0] throws and the catch reports the message.
                dt = cus.View_tb_ErpCustomer(" and (Cus_Type='儿童') and Cus_Relations like '%" + dt.Rows[0]["Cus_CustomerNumber"].ToString().Replace("'", "''") + "%'  ").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Cells are added by position, so their order must match the column order
                        // of dgv2. Otherwise the named lookups such as Cells["ID"] and
                        // Cells["Cus_Relations"] would read the wrong values.
                        DataGridViewRow dgvr = new DataGridViewRow();
                        DataGridViewCell dgvc = null;

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dt.Rows[i]["ID"].ToString().Trim();
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dt.Rows[i]["Cus_CustomizeNumber"].ToString().Trim();
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dt.Rows[i]["Cus_Name"].ToString().Trim();
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dt.Rows[i]["sex"].ToString().Trim();
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        // A non-empty birthday is reformatted to yyyy-MM-dd so that the time part
                        // is dropped; an empty birthday stays blank.
                        dgvc.Value = dt.Rows[i]["Cus_Birthday"].ToString().Trim() != "" ? Convert.ToDateTime(dt.Rows[i]["Cus_Birthday"]).ToString("yyyy-MM-dd") : "";
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        // Maps the lunar flag "0" to 公历 and "1" to 农历; any other value shows as
                        // blank.
                        dgvc.Value = dt.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "0" ? "公历" : dt.Rows[i]["Cus_BirthdayLunar"].ToString().Trim() == "1" ? "农历" : "";
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dt.Rows[i]["Cus_Zodiac"].ToString().Trim();
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dt.Rows[i]["Cus_Relations"].ToString().Trim();
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dt.Rows[i]["Cus_Type"].ToString().Trim();
                        dgvr.Cells.Add(dgvc);

                        this.dgv2.Rows.Add(dgvr);
                        
                    }
                    // Clearing the selection leaves no child highlighted, so the second edit area
                    // stays empty until a row is clicked.
                    this.dgv2.ClearSelection();
                }

                //客户ID加载
                dt = cus.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                // The customer row is queried again because dt now holds the child list built
                // above.
                if (dt.Rows.Count > 0)
                {
                    String Cus_CustomerNumber = dt.Rows[0]["Cus_CustomerNumber"].ToString();

                    // Orders are matched by substring on Ord_CustomerListID, newest ID first.
                    // AutoGenerateColumns is off, so only the columns defined for dgv appear.
                    dt = bllErpOrder.GetList("Ord_CustomerListID like '%" + Cus_CustomerNumber.Replace("'", "''") + "%'", "ID desc").Tables[0];
                    this.dgv.AutoGenerateColumns = false;
                    this.dgv.DataSource = dt;
                }

                // Cus_Relations holds comma-separated entries of the form number:relation, and
                // each child row is reduced to the relation text of the entry that belongs to this
                // customer.
                if (this.dgv2.Rows.Count > 0)
                {
                    dt = new DataTable();
                    for (int i = 0; i < this.dgv2.Rows.Count; i++)
                    {
                        if (this.dgv2.Rows.Count > 0)
                        {
                            String relations = this.dgv2.Rows[i].Cells["Cus_Relations"].Value.ToString();
                            String Cus_CustomerNumber = this.dgv2.Rows[i].Cells["Cus_CustomerNumber"].Value.ToString();
                            // With several entries, the one whose number part equals this
                            // customer's Cus_CustomerNumber is picked. For example, relations
                            // "A1:x,B2:y" with customer number B2 shows y. If no entry matches,
                            // the cell keeps the full text.
                            if (relations.Contains(","))//修改亲属关系
                            {
                                // Only the row count of this query decides whether the entries are
                                // scanned. The customer's number is looked up again for each entry
                                // compared below.
                                dt = cus.View_tb_ErpCustomer(" and Cus_Relations like '%" + cus.View_tb_ErpCustomer(" and ID=" + ID).Tables[0].Rows[0]["Cus_CustomerNumber"].ToString().Replace("'", "''") + "%'").Tables[0];
                                if (dt.Rows.Count > 0)
                                {
                                    String[] entries = relations.Split(',');
                                    String entry = "";
                                    for (int j = 0; j < entries.Length; j++)
                                    {
                                        if (cus.View_tb_ErpCustomer(" and ID=" + ID).Tables[0].Rows[0]["Cus_CustomerNumber"].ToString() == entries[j].Split(':')[0].Trim())
                                        {
                                            entry = entries[j];
                                            String[] parts = entry.Split(':');
                                            this.dgv2.Rows[i].Cells["Cus_Relations"].Value = parts[1];
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A single entry such as "B2:y" shows y without its number being
                                // checked. Text without a colon makes parts[1] throw, and the
                                // catch reports the message.
                                String[] parts = relations.Split(':');
                                this.dgv2.Rows[i].Cells["Cus_Relations"].Value = parts[1];
                            }
                        }
                    }
                }
                loadFm.CloseForm();
                loadFm = null;
            }
            catch (Exception ex)
            {
                loadFm.CloseForm();
                loadFm = null;
                // Any failure while loading ends here, after the wait form is closed. Whatever was
                // filled in before the failure stays on screen.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }


        /// <summary>
        /// 儿童列表单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgv2_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only when a row is selected. The record is read again by the ID in
                // CurrentRow, so the edit area shows database values rather than the grid text.
                if (this.dgv2.SelectedRows.Count > 0)
                {
                    DataTable dt = new DataTable();
                    BLL_ErpCustomer bll_cus = new BLL_ErpCustomer();
                    dt = bll_cus.View_tb_ErpCustomer(" and ID=" + this.dgv2.CurrentRow.Cells["ID"].Value).Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        // Only rows of type 儿童 fill the second edit area and set lblId. A set
                        // lblId is what makes btnUpdate_Click update a child record as well.
                        if (dt.Rows[0]["Cus_Type"].ToString() == "儿童")
                        {
                            this.lblId.Text = this.dgv2.CurrentRow.Cells["ID"].Value.ToString();
                            this.txtCus_CustomizeNumber2.Text = dt.Rows[0]["Cus_CustomizeNumber"].ToString();
                            this.txtCus_Name2.Text = dt.Rows[0]["Cus_Name"].ToString();
                            this.cmbCus_Sex2.Text = Convert.ToInt32(dt.Rows[0]["Cus_Sex"]) == 0 ? "男" : "女";
                            String _str_CusBirthday = dt.Rows[0]["Cus_Birthday"].ToString();
                            if (!String.IsNullOrEmpty(_str_CusBirthday))
                            {
                                this.txtCus_Birthday2.Text = dt.Rows[0]["Cus_Birthday"].ToString();
                            }
                            else
                            {
                                this.txtCus_Birthday2.Checked = false;
                            }
                            String cusBirthdayLunar = dt.Rows[0]["Cus_BirthdayLunar"].ToString();
                            if (cusBirthdayLunar == "0")
                            {
                                this.radCus_BirthdayLunar02.Checked = true;
                            }
                            if (cusBirthdayLunar == "1")
                            {
                                this.radCus_BirthdayLunar12.Checked = true;
                            }
                            // The zodiac shown is derived from the birthday text by
                            // Command_CalendarTurnLunar.GetZodiac rather than read from
                            // Cus_Zodiac, and the save computes it the same way.
                            this.cmbCus_Zodiac.Text = Command_CalendarTurnLunar.GetZodiac(this.txtCus_Birthday2.Text.Trim());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 保存ERP表数据
        /// </summary>
        protected override void btnUpdate_Click(object sender, EventArgs e)
        {
            // Validation stops at the first failing check, shows one message and leaves saved
            // false.
            if (String.IsNullOrEmpty(this.txtCus_Name.Text))
            {
                MessageBoxCustom.Show("客户姓名不能为空！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (String.IsNullOrEmpty(this.cmbCus_Sex.Text))
            {
                MessageBoxCustom.Show("客户性别不能为空！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (String.IsNullOrEmpty(this.txtCus_Telephone.Text))
            {
                MessageBoxCustom.Show("客户客户手机不能为空！", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            if (!String.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                // The number must be exactly 11 characters long, so for example 10 or 12
                // characters stop here. The KeyPress filter below limits what can be typed into
                // the field.
                if (txtCus_Telephone.Text.Length != 11)
                {
                    MessageBoxCustom.Show("手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
            }

            DataTable dt = new DataTable();
            BLL_ErpCustomer erpCus = new BLL_ErpCustomer();
            //客户父亲的ID大于0则更新
            if (ID > 0)
            {
                try
                {
                    // The stored record is loaded into the model, and the form's values are then
                    // written over it field by field.
                    Model_ErpCustomer getCusModel = erpCus.GetModel(ID);//实例化客户表

                    dt = erpCus.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];//客户表是否有数据
                    if (dt.Rows.Count > 0)
                    {
                        String Cus_Telephone = dt.Rows[0]["Cus_Telephone"].ToString();
                        if (!String.IsNullOrEmpty(this.txtCus_Telephone.Text))
                        {
                            // The duplicate check runs only when the phone number differs from the
                            // stored one, so an unchanged number never matches the customer's own
                            // row. Any other row with the new number aborts the save before
                            // anything is written.
                            if (Cus_Telephone != this.txtCus_Telephone.Text)
                            {
                                dt = erpCus.GetList("Cus_Telephone='" + this.txtCus_Telephone.Text.Replace("'", "''") + "'", "ID desc").Tables[0];
                                if (dt.Rows.Count > 0)
                                {
                                    MessageBoxCustom.Show("客户手机已经存在！", "提示消息!", MessageBoxButtons.OK);
                                    return;
                                }
                            }
                        }
                    }

                    getCusModel.Cus_CustomizeNumber = this.txtCus_CustomizeNumber1.Text.Trim();
                    getCusModel.Cus_Grade = this.cmbCus_Grade.Text;
                    getCusModel.Cus_Name = this.txtCus_Name.Text;

                    if (this.cmbCus_Sex.Text == "男")
                    {
                        // 男 is saved as false and any other text as true, which is the reverse of
                        // the mapping used when loading.
                        getCusModel.Cus_Sex = false;
                    }
                    else
                    {
                        getCusModel.Cus_Sex = true;
                    }

                    if (this.txtCus_Birthday.Checked)
                    {
                        getCusModel.Cus_Birthday = Convert.ToDateTime(this.txtCus_Birthday.Text);
                    }
                    else
                    {
                        // An unchecked picker saves Convert.ToDateTime(null), which is
                        // DateTime.MinValue.
                        getCusModel.Cus_Birthday = Convert.ToDateTime(null);
                    }

                    // If neither radio button is checked, Cus_BirthdayLunar keeps the value that
                    // GetModel loaded.
                    if (this.radCus_BirthdayLunar0.Checked)
                    {
                        getCusModel.Cus_BirthdayLunar = "0";
                    }

                    if (this.radCus_BirthdayLunar1.Checked)
                    {
                        getCusModel.Cus_BirthdayLunar = "1";
                    }

                    getCusModel.Cus_QQ = this.txtCus_QQ.Text;
                    getCusModel.Cus_MicroSignal = this.txtCus_MicroSignal.Text;
                    getCusModel.Cus_Telephone = this.txtCus_Telephone.Text;
                    getCusModel.Cus_FixedPhone = this.txtCus_FixedPhone.Text;
                    getCusModel.Cus_Region = this.cmbtxtCus_Region.Text;
                    getCusModel.Cus_Address = this.txtCus_Address.Text;
                    getCusModel.Cus_WorkUnit = this.txtCus_WorkUnit.Text;

                    if (this.txtCus_DayForMarriage.Checked)
                    {
                        getCusModel.Cus_DayForMarriage = Convert.ToDateTime(this.txtCus_DayForMarriage.Text);
                    }
                    else
                    {
                        getCusModel.Cus_DayForMarriage = Convert.ToDateTime(null);
                    }

                    if (this.radCus_DayForMarriageLunar0.Checked)
                    {
                        getCusModel.Cus_DayForMarriageLunar = "0";
                    }

                    if (this.radCus_DayForMarriageLunar1.Checked)
                    {
                        getCusModel.Cus_DayForMarriageLunar = "1";
                    }
                    getCusModel.Cus_CustomerSource = this.cmbCus_CustomerSource.Text;
                    // Cus_Status and Cus_LossReason are set to empty strings on every save of this
                    // customer.
                    getCusModel.Cus_Status = "";
                    getCusModel.Cus_LossReason = "";
                    getCusModel.Cus_Remark = this.txtCus_Remark.Text;
                    // Each save stamps the current time and the logged-in user's employee ID.
                    getCusModel.Cus_UpdateDateTime = System.DateTime.Now;
                    getCusModel.Cus_UpdateName = LoginUserModel.User_EmployeeID;
                    erpCus.Update(getCusModel, "ID", "=", "ID");

                }
                catch (Exception ex)
                {
                    MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
                    // A failed customer update returns before the child update, so saved stays
                    // false.
                    return;
                }
            }
            //客户儿童数据更新
            if (!String.IsNullOrEmpty(this.lblId.Text))
            {
                try
                {
                    // The child is reloaded by the ID that dgv2_Click placed in lblId, and only
                    // its name, sex, birthday, lunar flag, zodiac and update stamp are replaced.
                    Model_ErpCustomer model = erpCus.GetModel(Convert.ToInt32(this.lblId.Text));

                    model.Cus_Name = this.txtCus_Name2.Text;

                    if (this.cmbCus_Sex2.Text == "男")
                    {
                        model.Cus_Sex = false;
                    }
                    else
                    {
                        model.Cus_Sex = true;
                    }

                    if (this.txtCus_Birthday2.Checked)
                    {
                        model.Cus_Birthday = Convert.ToDateTime(this.txtCus_Birthday2.Text);
                    }
                    else
                    {
                        model.Cus_Birthday = Convert.ToDateTime(null);
                    }

                    if (this.radCus_BirthdayLunar02.Checked)
                    {
                        model.Cus_BirthdayLunar = "0";
                    }

                    if (this.radCus_BirthdayLunar12.Checked)
                    {
                        model.Cus_BirthdayLunar = "1";
                    }

                    // Cus_Zodiac is recomputed from the birthday text instead of being taken from
                    // cmbCus_Zodiac, so a choice made directly in that combo box is not saved.
                    model.Cus_Zodiac = Command_CalendarTurnLunar.GetZodiac(this.txtCus_Birthday2.Text.Trim());
                    model.Cus_UpdateDateTime = System.DateTime.Now;
                    model.Cus_UpdateName = LoginUserModel.User_EmployeeID;
                    erpCus.Update(model, "ID", "=", "ID");
                }
                catch (Exception ex)
                {
                    MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
                    return;
                }
            }
            // Setting saved makes the FormClosed handler return DialogResult.OK to the caller.
            this.saved = true;
            // The form stays open after this message; the OK result is applied only when the form
            // closes.
            MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
        }

        /// <summary>
        /// 关闭当前窗口
        /// </summary>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Closing triggers FrmIntentionCustomerEditBaby_FormClosed, which reports OK only if a
            // save has completed.
            this.Close();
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
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet frm = new FrmSystemSet();
                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
                // The category row is looked up by the same class code that GetCus_Grade uses. If
                // it exists, its code becomes TypeName for FrmSystemSet; otherwise TypeName is
                // left unset.
                DataTable dt = bll.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                // On OK the list is rebuilt, and the rebuild selects the blank first entry, so the
                // value shown before is replaced.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    //重新加载
                    this.GetCus_Grade();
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
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet frm = new FrmSystemSet();
                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
                // Uses the same class code as GetCustomerSource, and on OK rebuilds that list,
                // which resets it to its blank entry.
                DataTable dt = bll.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    //重新加载
                    this.GetCustomerSource();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 客户区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnRegion_Click(object sender, EventArgs e)
        {
            try
            {
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet frm = new FrmSystemSet();
                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();
                // Uses the same class code as GetRegion, and on OK rebuilds that list, which
                // resets it to its blank entry.
                DataTable dt = bll.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    //重新加载
                    this.GetRegion();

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
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bllSystemCategory = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            DataRow dr = dt.NewRow();

            // The parent category is found by its class code. Its children, selected by
            // Sc_ClassParentID with newest ID first, become the items, showing Sc_ClassName with
            // Sc_ClassCode as the value. If no parent row exists, Rows[0] throws to the caller.
            parentCategory = bllSystemCategory.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
            dt = bllSystemCategory.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"] + "", "ID desc").Tables[0];
            this.cmbCus_Grade.DataSource = dt;
            this.cmbCus_Grade.ValueMember = "Sc_ClassCode";
            this.cmbCus_Grade.DisplayMember = "Sc_ClassName";

            dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            // A blank row with code -1 is inserted at the top of the table after it is bound, so
            // it shows as the first item and is selected as the "no value" entry.
            dt.Rows.InsertAt(dr, 0);
            this.cmbCus_Grade.SelectedIndex = 0;
        }

        /// <summary>
        /// 加载客户地区
        /// </summary>
        public void GetRegion()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bllSystemCategory = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            parentCategory = bllSystemCategory.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
            // Same lookup as GetCus_Grade, but under the parent category with this class code.
            dt = bllSystemCategory.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"] + "", "ID desc").Tables[0];
            this.cmbtxtCus_Region.DataSource = dt;
            this.cmbtxtCus_Region.ValueMember = "Sc_ClassCode";
            this.cmbtxtCus_Region.DisplayMember = "Sc_ClassName";

            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            // The same blank entry with code -1 is inserted first and selected.
            dt.Rows.InsertAt(dr, 0);
            this.cmbtxtCus_Region.SelectedIndex = 0;
        }

        /// <summary>
        /// 加载客户来源
        /// </summary>
        public void GetCustomerSource()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bllSystemCategory = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            parentCategory = bllSystemCategory.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
            // Same lookup as GetCus_Grade, under the parent category with this class code.
            dt = bllSystemCategory.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"] + "", "ID desc").Tables[0];
            this.cmbCus_CustomerSource.DataSource = dt;
            this.cmbCus_CustomerSource.ValueMember = "Sc_ClassCode";
            this.cmbCus_CustomerSource.DisplayMember = "Sc_ClassName";
            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            // The same blank entry with code -1 is inserted first and selected.
            dt.Rows.InsertAt(dr, 0);
            this.cmbCus_CustomerSource.SelectedIndex = 0;

        }

        /// <summary>
        /// 儿童生日值发生改变时候事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_Birthday2_ValueChanged(object sender, EventArgs e)
        {
            // The zodiac follows the birthday only while the picker is checked; unchecking it
            // leaves the last zodiac in the combo box.
            if (this.txtCus_Birthday2.Checked)
            {
                this.cmbCus_Zodiac.Text = Command_CalendarTurnLunar.GetZodiac(this.txtCus_Birthday2.Text.Trim());
            }
        }

        /// <summary>
        /// 获取生肖
        /// </summary>
        public void GetZodiac()
        {
            // The items are a blank entry followed by the ZodiacEnum member names. The method only
            // appends, so a second call would list every name twice.
            String[] zodiacName = Enum.GetNames(typeof(ZodiacEnum));
            this.cmbCus_Zodiac.Items.Add("");
            if (zodiacName.Length > 0)
            {
                for (int i = 0; i < zodiacName.Length; i++)
                {
                    this.cmbCus_Zodiac.Items.Add(zodiacName[i].Trim());
                }
            }
        }

        /// <summary>
        /// 手机KeyPess验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and control keys such as Backspace pass, and any other key press is swallowed
            // by setting Handled. char.IsNumber also accepts Unicode numeric characters other than
            // 0 to 9.
            if (!char.IsNumber(e.KeyChar) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// QQ KeyPess验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Applies the same filter as the phone field: only numeric and control characters
            // reach txtCus_QQ.
            if (!char.IsNumber(e.KeyChar) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
    }
}
