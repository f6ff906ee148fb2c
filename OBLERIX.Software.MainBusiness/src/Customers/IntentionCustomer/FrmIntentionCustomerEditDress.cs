/*
 * Edits one intention customer, chosen by ID, in a Windows Forms dialog. When the form is shown,
 * it first binds the region, source and grade dropdowns from system category tables, then fills
 * the fields from the customer view. It also lists related intention customers in dgv2, showing
 * only the relation label that points back to this customer, and lists in dgv the orders whose
 * customer list contains this customer's number. Clicking a dgv2 row reloads the fields from that
 * customer and switches ID, so a later save writes to the clicked customer. Saving validates
 * input, checks that the phone is unique, overwrites the stored model and sets the saved flag,
 * which the close handler turns into DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.Data;
using OBLERIX.ComponentLibrary;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;

namespace OBLERIX.Software.MainBusiness.Customers.IntentionCustomer
{
    public class FrmIntentionCustomerEditDress : UI.Customers.IntentionCustomer.FrmIntentionCustomerEditDress
    {
        /// <summary>
        /// Key of the customer being edited. Every load and save query is built from it, so the
        /// opener must set it before the form is shown; dgv2_Click replaces it with the clicked
        /// row's ID.
        /// </summary>
        public int ID;
        /// <summary>
        /// Becomes true only after Update reports success and is never reset, so one successful
        /// save marks the whole session as saved even if later saves fail.
        /// </summary>
        bool saved = false;

        /// <summary>
        /// The close handler is attached here so the result the opener receives depends on whether
        /// any save succeeded, whichever way the form is closed.
        /// </summary>
        public FrmIntentionCustomerEditDress()
        {
            this.FormClosed += new FormClosedEventHandler(FrmIntentionCustomerEditDress_FormClosed);
        }

        /// <summary>
        /// Sets OK when at least one save succeeded; otherwise the result is left as the closing
        /// path set it.
        /// </summary>
        void FrmIntentionCustomerEditDress_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (saved == true)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmIntentionCustomerEditDress_Shown(object sender, EventArgs e)
        {
            // The wait form has no finally block, so both the success path and the catch path
            // close it themselves.
            WaitForm wait = new WaitForm();
            wait.ShowForm(this);
            try
            {
                DataTable dt = new DataTable();
                BLL_ErpCustomer bLL_ErpCustomer = new BLL_ErpCustomer();

                // The dropdowns must be bound before the fields are filled. Each bind ends with
                // SelectedIndex = 0, the blank row, so binding after the Text assignments below
                // would wipe the loaded region, source and grade.
                GetRegion();//区域
                GetCustomerSource();//顾客来源
                GetCus_Grade();//客户级别

                // The argument is a filter fragment appended to the view's own where clause, so it
                // starts with " and ".
                dt = bLL_ErpCustomer.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtCus_CustomizeNumber.Text = dt.Rows[0]["Cus_CustomizeNumber"].ToString();
                    txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString();
                    //0男，1女
                    cmbCus_Sex.Text = Convert.ToInt32(dt.Rows[0]["Cus_Sex"]) == 0 ? "男":"女";//性别
                    // A database null turns into an empty string through ToString, which sends the
                    // record to the unchecked branch.
                    string Cus_Birthday = dt.Rows[0]["Cus_Birthday"].ToString();//生日
                    if (!string.IsNullOrEmpty(Cus_Birthday))
                    {
                        txtCus_Birthday.Text = dt.Rows[0]["Cus_Birthday"].ToString();
                    }
                    else
                    {
                        // An unchecked picker makes btnUpdate_Click store Convert.ToDateTime(null)
                        // instead of the picker's date.
                        txtCus_Birthday.Checked = false;
                    }
                    string Cus_BirthdayLunar = dt.Rows[0]["Cus_BirthdayLunar"].ToString();//公历或农历
                    // The flag is compared as text: "0" checks one radio and "1" the other. Any
                    // other value leaves both radios as they were.
                    if (Cus_BirthdayLunar == "0")
                    {
                        radCus_BirthdayLunar0.Checked = true;
                    }
                    if (Cus_BirthdayLunar == "1")
                    {
                        radCus_BirthdayLunar1.Checked = true;
                    }
                    txtCus_QQ.Text = dt.Rows[0]["Cus_QQ"].ToString();//QQ
                    txtCus_MicroSignal.Text = dt.Rows[0]["Cus_MicroSignal"].ToString();//微信信号
                    txtCus_Telephone.Text = dt.Rows[0]["Cus_Telephone"].ToString();//客户手机
                    txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString();//客户手机（座机）
                    cmbtxtCus_Region.Text = dt.Rows[0]["Cus_Region"].ToString();//区域
                    txtCus_Address.Text = dt.Rows[0]["Cus_Address"].ToString();//详细地址
                    txtCus_WorkUnit.Text = dt.Rows[0]["Cus_WorkUnit"].ToString();//公司/单位
                    // Uses the same empty-to-unchecked rule as the birthday above.
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Cus_DayForMarriage"].ToString()))
                    {
                        txtCus_DayForMarriage.Text = dt.Rows[0]["Cus_DayForMarriage"].ToString();//结婚日期
                    }
                    else
                    {
                        txtCus_DayForMarriage.Checked = false;
                    }
                    string Cus_DayForMarriageLunar = dt.Rows[0]["Cus_DayForMarriageLunar"].ToString();//公历或农历
                    if (Cus_DayForMarriageLunar == "0")
                    {
                        radCus_DayForMarriageLunar0.Checked = true;
                    }
                    if (Cus_DayForMarriageLunar == "1")
                    {
                        radCus_DayForMarriageLunar1.Checked = true;
                    }
                    cmbCus_CustomerSource.Text = dt.Rows[0]["Cus_CustomerSource"].ToString();//意向来源
                    txtCus_Remark.Text = dt.Rows[0]["Cus_Remark"].ToString();//备注
                    // Setting Text selects the grade whose display name matches; this works only
                    // because GetCus_Grade has already bound the list.
                    cmbCus_Grade.Text = dt.Rows[0]["Cus_Grade"].ToString();
                }
                
                // Finds intention customers whose Cus_Relations text contains this customer's
                // number anywhere, because the number is wrapped in % on both sides. Single quotes
                // are doubled so the number stays inside the SQL string literal.
                dt = bLL_ErpCustomer.View_tb_ErpCustomer(" and ( Cus_Type='意向客户'  and Cus_Relations like '%" + dt.Rows[0]["Cus_CustomerNumber"].ToString().Replace("'", "''") + "%')").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Cells are added by position, so this order must match the dgv2 column
                        // order: ID, custom number, name, sex, relations, QQ, telephone, region,
                        // address, customer number. Later code reads the ID, Cus_Relations and
                        // Cus_CustomerNumber columns by name.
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
                        // Reads the view's "sex" column, not Cus_Sex, so this cell shows whatever
                        // text the view produces for sex.
                        dgvc.Value = dt.Rows[i]["sex"].ToString().Trim();
                        dgvr.Cells.Add(dgvc);
                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dt.Rows[i]["Cus_Relations"].ToString().Trim();
                        dgvr.Cells.Add(dgvc);
                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dt.Rows[i]["Cus_QQ"].ToString().Trim();
                        dgvr.Cells.Add(dgvc);
                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dt.Rows[i]["Cus_Telephone"].ToString().Trim();
                        dgvr.Cells.Add(dgvc);
                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dt.Rows[i]["Cus_Region"].ToString().Trim();
                        dgvr.Cells.Add(dgvc);
                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dt.Rows[i]["Cus_Address"].ToString().Trim();
                        dgvr.Cells.Add(dgvc);
                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dt.Rows[i]["Cus_CustomerNumber"].ToString().Trim();
                        dgvr.Cells.Add(dgvc);
                        dgv2.Rows.Add(dgvr);
                    }
                    // Starts with no row selected; dgv2_Click does nothing until the user selects
                    // a row.
                    dgv2.ClearSelection();
                }
                // Reloads this customer because dt now holds the related-customer rows.
                dt = bLL_ErpCustomer.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                string Cus_CustomerNumber;
                if (dt.Rows.Count > 0)
                {
                    BLL_ErpOrder bll_ErpOrder = new BLL_ErpOrder();
                    Cus_CustomerNumber = dt.Rows[0]["Cus_CustomerNumber"].ToString();
                    // Matches orders whose customer list text contains this customer's number,
                    // newest first by ID.
                    dt = bll_ErpOrder.GetList("Ord_CustomerListID like '%" + Cus_CustomerNumber.Replace("'", "''") + "%'","ID desc").Tables[0];
                    // Turning off generated columns limits the grid to its designed columns, so
                    // extra columns in the order table are not displayed.
                    dgv.AutoGenerateColumns = false;
                    dgv.DataSource = dt;
                    dgv.ClearSelection();
                }
                // This second pass replaces each raw relation string in dgv2 with just the label
                // for this customer. The stored text is read as comma-separated entries of the
                // form number:label.
                if (dgv2.Rows.Count > 0)
                {
                    dt = new DataTable();
                    for (int i = 0; i < dgv2.Rows.Count; i++)
                    {
                        if (dgv2.Rows.Count > 0)
                        {
                            string Cus_Relations = dgv2.Rows[i].Cells["Cus_Relations"].Value.ToString();
                            Cus_CustomerNumber = dgv2.Rows[i].Cells["Cus_CustomerNumber"].Value.ToString();
                            // Example with several entries: the text "C001:Sister,C002:Friend" and
                            // current customer C002 leave "Friend" in the cell. If more than one
                            // entry names C002, the last one wins.
                            if (Cus_Relations.Contains(","))
                            {
                                dt = bLL_ErpCustomer.View_tb_ErpCustomer(" and Cus_Relations like '%" + bLL_ErpCustomer.View_tb_ErpCustomer(" and ID=" + ID).Tables[0].Rows[0]["Cus_CustomerNumber"].ToString().Replace("'", "''") + "%'").Tables[0];
                                if (dt.Rows.Count > 0)
                                {
                                    // Each entry is split on ':'; the part before it is compared,
                                    // after trimming, with this customer's number.
                                    string[] entries = Cus_Relations.Split(',');

                                    string entry = "";
                                    //循环后获取最新的关系
                                    for (int j = 0; j < entries.Length; j++)
                                    {
                                        // This customer's number is looked up again on every pass
                                        // of the loop; the result is the same row each time
                                        // because ID does not change during loading.
                                        if (bLL_ErpCustomer.View_tb_ErpCustomer(" and ID=" + ID).Tables[0].Rows[0]["Cus_CustomerNumber"].ToString() == entries[j].Split(':')[0].Trim())
                                        {
                                            entry = entries[j];
                                            string[] parts = entry.Split(':');
                                            // The label is taken untrimmed, so a space after the
                                            // colon stays in the cell.
                                            dgv2.Rows[i].Cells["Cus_Relations"].Value = parts[1];
                                        }
                                    }
                                }    
                            }
                            else
                            {
                                // Example with a single entry: "C001:Sister" becomes "Sister".
                                // This branch does not check which customer number precedes the
                                // colon.
                                string[] parts = Cus_Relations.Split(':');
                                // A single entry with no colon makes parts[1] throw. The
                                // catch block in the Shown handler then reports it and stops
                                // filling the remaining rows.
                                dgv2.Rows[i].Cells["Cus_Relations"].Value = parts[1];
                            }
                        }
                    }
                }
                // Closes the wait form only after every grid is filled, so it stays visible for
                // the whole load.
                wait.CloseForm();
                wait = null;
            }
            catch (Exception ex)
            {
                // Closes the wait form before showing the message so it does not sit over the
                // message box; whatever was filled before the error stays on screen.
                wait.CloseForm();
                wait = null;
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order and stop at the first failure with a message, leaving
                // the record unchanged.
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
                    // The phone must be exactly 11 characters.
                    if (txtCus_Telephone.Text.Length != 11)
                    {
                        MessageBoxCustom.Show("手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }
                DataTable dt = new DataTable();
                BLL_ErpCustomer bLL_ErpCustomer = new BLL_ErpCustomer();
                // Uniqueness is checked only when the phone differs from the stored value for this
                // ID, so re-saving an unchanged number never reports a duplicate. The lookup
                // covers every customer row, not just intention customers.
                dt = bLL_ErpCustomer.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    string Cus_Telephone = dt.Rows[0]["Cus_Telephone"].ToString();
                    if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                    {
                        if (Cus_Telephone != txtCus_Telephone.Text)
                        {
                            // Any existing row with the new number stops the save. Example: if
                            // another customer already holds the entered number, GetList returns
                            // that row and the update is skipped.
                            dt = bLL_ErpCustomer.GetList("Cus_Telephone='" + txtCus_Telephone.Text.Replace("'", "''") + "'", "ID desc").Tables[0];
                            if (dt.Rows.Count > 0)
                            {
                                MessageBoxCustom.Show("客户手机已经存在！", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }
                }

                // Starts from the stored model, so columns the form does not edit keep their
                // current values.
                Model_ErpCustomer Model_ErpCustomer = bLL_ErpCustomer.GetModel(ID);
                Model_ErpCustomer.Cus_CustomizeNumber = txtCus_CustomizeNumber.Text.Trim();
                Model_ErpCustomer.Cus_Grade = cmbCus_Grade.Text;
                Model_ErpCustomer.Cus_Name = txtCus_Name.Text;//姓名
                //0男，1女
                if (cmbCus_Sex.Text == "男")
                {
                    Model_ErpCustomer.Cus_Sex = false;
                }
                else
                {
                    Model_ErpCustomer.Cus_Sex = true;
                }
                if (txtCus_Birthday.Checked)
                {
                    // The picker's text is parsed with the current culture's date rules.
                    Model_ErpCustomer.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday.Text);//生日
                }
                else
                {
                    // Convert.ToDateTime(null) returns DateTime.MinValue, which is how an
                    // unchecked date is stored.
                    Model_ErpCustomer.Cus_Birthday = Convert.ToDateTime(null);//生日
                }
                // If neither radio is checked, the model keeps the lunar flag it was loaded with.
                if (radCus_BirthdayLunar0.Checked)
                {
                    Model_ErpCustomer.Cus_BirthdayLunar = "0";//公历或农历
                }
                if (radCus_BirthdayLunar1.Checked)
                {
                    Model_ErpCustomer.Cus_BirthdayLunar = "1";//公历或农历
                }
                Model_ErpCustomer.Cus_QQ = txtCus_QQ.Text;//QQ
                Model_ErpCustomer.Cus_MicroSignal = txtCus_MicroSignal.Text;//微信信号
                Model_ErpCustomer.Cus_Telephone = txtCus_Telephone.Text;//客户手机
                Model_ErpCustomer.Cus_FixedPhone = txtCus_FixedPhone.Text;//客户手机（座机）
                Model_ErpCustomer.Cus_Region = cmbtxtCus_Region.Text;//区域
                Model_ErpCustomer.Cus_Address = txtCus_Address.Text;//详细地址
                Model_ErpCustomer.Cus_WorkUnit = txtCus_WorkUnit.Text;//公司/单位
                if (txtCus_DayForMarriage.Checked)
                {
                    Model_ErpCustomer.Cus_DayForMarriage = Convert.ToDateTime(txtCus_DayForMarriage.Text);//结婚日期
                }
                else
                {
                    Model_ErpCustomer.Cus_DayForMarriage = Convert.ToDateTime(null);//结婚日期
                }
                if (radCus_DayForMarriageLunar0.Checked)
                {
                    Model_ErpCustomer.Cus_DayForMarriageLunar = "0";//公历或农历
                }
                if (radCus_DayForMarriageLunar1.Checked)
                {
                    Model_ErpCustomer.Cus_DayForMarriageLunar = "1";//公历或农历
                }
                Model_ErpCustomer.Cus_CustomerSource = cmbCus_CustomerSource.Text;//意向来源
                // Status and loss reason are cleared to empty strings on every save from this
                // form.
                Model_ErpCustomer.Cus_Status = "";
                Model_ErpCustomer.Cus_LossReason = "";
                Model_ErpCustomer.Cus_Remark = txtCus_Remark.Text;//备注

                // Stamps the update with local time and the logged-in user's employee ID.
                Model_ErpCustomer.Cus_UpdateDateTime = System.DateTime.Now;
                Model_ErpCustomer.Cus_UpdateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;

                // The saved flag and the success message depend on Update returning true; a false
                // result passes silently, with no message.
                if (bLL_ErpCustomer.Update(Model_ErpCustomer, "ID", "=", "ID"))
                {
                    saved = true;
                    MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                // Validation returns early without reaching this block; only thrown errors are
                // shown here.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// 点击dgv2的行，出现数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgv2_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedRows is checked, but the row that is loaded comes from CurrentRow.
                if (dgv2.SelectedRows.Count > 0)
                {
                    DataTable dt = new DataTable();
                    BLL_ErpCustomer bLL_ErpCustomer = new BLL_ErpCustomer();
                    // The clicked row's ID cell goes straight into the filter, and the row is
                    // fetched before ID is changed.
                    dt = bLL_ErpCustomer.View_tb_ErpCustomer(" and ID=" + dgv2.CurrentRow.Cells["ID"].Value).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // ID is switched only when the lookup found a row. From here on, Update
                        // and the phone check both apply to the clicked customer, while dgv and
                        // dgv2 still show data loaded for the first one.
                        ID = Convert.ToInt32(dgv2.CurrentRow.Cells["ID"].Value);
                        txtCus_CustomizeNumber.Text = dt.Rows[0]["Cus_CustomizeNumber"].ToString();
                        txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString();
                        //0男，1女
                        cmbCus_Sex.Text = Convert.ToInt32(dt.Rows[0]["Cus_Sex"]) == 0 ? "男" : "女";//性别
                        string Cus_Birthday = dt.Rows[0]["Cus_Birthday"].ToString();//生日
                        if (!string.IsNullOrEmpty(Cus_Birthday))
                        {
                            txtCus_Birthday.Text = dt.Rows[0]["Cus_Birthday"].ToString();
                        }
                        else
                        {
                            // Unchecking makes a later save store DateTime.MinValue for the
                            // birthday.
                            txtCus_Birthday.Checked = false;
                        }
                        string Cus_BirthdayLunar = dt.Rows[0]["Cus_BirthdayLunar"].ToString();//公历或农历
                        if (Cus_BirthdayLunar == "0")
                        {
                            radCus_BirthdayLunar0.Checked = true;
                        }
                        if (Cus_BirthdayLunar == "1")
                        {
                            radCus_BirthdayLunar1.Checked = true;
                        }
                        txtCus_QQ.Text = dt.Rows[0]["Cus_QQ"].ToString();//QQ
                        txtCus_MicroSignal.Text = dt.Rows[0]["Cus_MicroSignal"].ToString();//微信信号
                        txtCus_Telephone.Text = dt.Rows[0]["Cus_Telephone"].ToString();//客户手机
                        txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString();//客户手机（座机）
                        cmbtxtCus_Region.Text = dt.Rows[0]["Cus_Region"].ToString();//区域
                        txtCus_Address.Text = dt.Rows[0]["Cus_Address"].ToString();//详细地址
                        txtCus_WorkUnit.Text = dt.Rows[0]["Cus_WorkUnit"].ToString();//公司/单位
                        // Uses the same empty-to-unchecked rule for the marriage date.
                        if (!string.IsNullOrEmpty(dt.Rows[0]["Cus_DayForMarriage"].ToString()))
                        {
                            txtCus_DayForMarriage.Text = dt.Rows[0]["Cus_DayForMarriage"].ToString();//结婚日期
                        }
                        else
                        {
                            txtCus_DayForMarriage.Checked = false;
                        }
                        string Cus_DayForMarriageLunar = dt.Rows[0]["Cus_DayForMarriageLunar"].ToString();//公历或农历
                        if (Cus_DayForMarriageLunar == "0")
                        {
                            radCus_DayForMarriageLunar0.Checked = true;
                        }
                        if (Cus_DayForMarriageLunar == "1")
                        {
                            radCus_DayForMarriageLunar1.Checked = true;
                        }
                        // The dropdowns are not rebound here, so these Text assignments select
                        // from the lists bound when the form was shown.
                        cmbCus_CustomerSource.Text = dt.Rows[0]["Cus_CustomerSource"].ToString();//意向来源
                        txtCus_Remark.Text = dt.Rows[0]["Cus_Remark"].ToString();//备注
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
        /// 客户级别设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSetGrade_Click(object sender, EventArgs e)
        {
            try
            {
                InitialSet.FrmSystemSet set = new InitialSet.FrmSystemSet();
                BLL_ErpSystemCategory bll_ErpSystemCategory = new BLL_ErpSystemCategory();
                // Finds the grade category by its fixed class code and passes that code to the
                // settings dialog as TypeName. If no row matches, TypeName is left unset.
                DataTable dt = bll_ErpSystemCategory.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];//客户等级分类编号
                if (dt.Rows.Count > 0)
                {
                    set.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                set.Version = "Version";
                // The grade list is rebound only when the dialog returns OK. Rebinding resets the
                // selection to the blank first row, so the current grade must be chosen again.
                if (set.ShowDialog() == DialogResult.OK)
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
        /// 意向来源编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCustomerSource_Click(object sender, EventArgs e)
        {
            try
            {
                InitialSet.FrmSystemSet set = new InitialSet.FrmSystemSet();
                BLL_ErpSystemCategory bll_ErpSystemCategory = new BLL_ErpSystemCategory();
                // Same flow as the grade button, using the customer-source category code.
                DataTable dt = bll_ErpSystemCategory.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];//客户信息设置-顾客来源
                if (dt.Rows.Count > 0)
                {
                    set.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                set.Version = "Version";
                if (set.ShowDialog() == DialogResult.OK)
                {
                    // Rebinding clears the chosen source back to the blank row.
                    GetCustomerSource();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 区域编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnRegion_Click(object sender, EventArgs e)
        {
            try
            {
                InitialSet.FrmSystemSet set = new InitialSet.FrmSystemSet();
                BLL_ErpSystemCategory bll_ErpSystemCategory = new BLL_ErpSystemCategory();
                // Same flow as the grade button, using the region category code.
                DataTable dt = bll_ErpSystemCategory.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];//客户信息设置-客户区域
                if (dt.Rows.Count > 0)
                {
                    set.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                set.Version = "Version";
                if (set.ShowDialog() == DialogResult.OK)
                {
                    // Rebinding clears the chosen region back to the blank row.
                    GetRegion();
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        #region 绑定方法
        /// <summary>
        /// 绑定客户级别
        /// </summary>
        public void GetCus_Grade()
        {
            DataTable dtType = new DataTable();
            BLL_ErpSystemCategory bll_ErpSystemCategory = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            DataRow Row = dtType.NewRow();
            // Two-step lookup: first the parent category row by its class code, then the child
            // categories whose Sc_ClassParentID equals that row's ID, newest first.
            parentCategory = bll_ErpSystemCategory.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
            // Takes the first row of the parent-code lookup. If that category code is missing,
            // parentCategory.Rows[0] throws. A throw during Shown lands in that handler's catch, before the
            // customer fields are filled in.
            dtType = bll_ErpSystemCategory.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            // The table is bound before the placeholder is inserted; because the list is bound to
            // the DataTable, the inserted row still appears in it.
            cmbCus_Grade.DataSource = dtType;
            this.cmbCus_Grade.ValueMember = "Sc_ClassCode";
            this.cmbCus_Grade.DisplayMember = "Sc_ClassName";
            // Inserts a blank placeholder with code "-1" at index 0 and selects it, so an empty
            // text means no grade was chosen.
            Row = dtType.NewRow();
            Row["Sc_ClassCode"] = "-1";
            Row["Sc_ClassName"] = "";
            dtType.Rows.InsertAt(Row, 0);
            this.cmbCus_Grade.SelectedIndex = 0; ;
        }
        /// <summary>
        /// 绑定客户区域
        /// </summary>
        public void GetRegion()
        {
            // Same two-step lookup and blank "-1" first row as GetCus_Grade, for the region
            // category.
            DataTable dtType = new DataTable();
            BLL_ErpSystemCategory bll_ErpSystemCategory = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            parentCategory = bll_ErpSystemCategory.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
            dtType = bll_ErpSystemCategory.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            cmbtxtCus_Region.DataSource = dtType;
            this.cmbtxtCus_Region.ValueMember = "Sc_ClassCode";
            this.cmbtxtCus_Region.DisplayMember = "Sc_ClassName";
            DataRow Row = dtType.NewRow();
            Row["Sc_ClassCode"] = "-1";
            Row["Sc_ClassName"] = "";
            dtType.Rows.InsertAt(Row, 0);
            this.cmbtxtCus_Region.SelectedIndex = 0; ;
        }
        /// <summary>
        /// 绑定客户来源
        /// </summary>
        public void GetCustomerSource()
        {
            // Same two-step lookup and blank "-1" first row as GetCus_Grade, for the
            // customer-source category.
            DataTable dtType = new DataTable();
            BLL_ErpSystemCategory bll_ErpSystemCategory = new BLL_ErpSystemCategory();
            DataTable parentCategory = new DataTable();
            parentCategory = bll_ErpSystemCategory.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
            dtType = bll_ErpSystemCategory.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];
            cmbCus_CustomerSource.DataSource = dtType;
            this.cmbCus_CustomerSource.ValueMember = "Sc_ClassCode";
            this.cmbCus_CustomerSource.DisplayMember = "Sc_ClassName";
            DataRow Row = dtType.NewRow();
            Row["Sc_ClassCode"] = "-1";
            Row["Sc_ClassName"] = "";
            dtType.Rows.InsertAt(Row, 0);
            this.cmbCus_CustomerSource.SelectedIndex = 0; ;
        }
        #endregion

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Closing triggers the FormClosed handler, which sets the dialog result according to
            // the saved flag.
            this.Close();
        }


        /// <summary>
        /// 只是输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Rejects any key that is neither a numeric character nor a control character; control
            // characters such as backspace are still allowed. char.IsNumber accepts any Unicode
            // numeric character, not just 0-9.
            if ((!char.IsNumber(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 只是输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Applies the same digits-and-control-keys rule to the QQ field.
            if ((!char.IsNumber(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
    }
}
