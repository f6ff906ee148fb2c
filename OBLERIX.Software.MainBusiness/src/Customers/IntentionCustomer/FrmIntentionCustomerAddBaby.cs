/*
 * Records new intention customers for the baby service, either as one parent saved alone or as a
 * child plus one or more parents saved together and linked to each other. The Shown handler fills
 * the grade, region, source, zodiac and relation pickers from system categories and an enum, and
 * the three settings buttons reopen the category editor and refill their picker when it returns
 * OK. btnAdd_Click validates the parent and child inputs and turns the parent fields into a grid
 * row. btnSave_Click then saves the child first and each queued row after it, writing
 * number:relation pairs onto both sides. Text-changed handlers query existing customers while the
 * user types and show a hint with a lookup button, and a successful save sets a flag that the
 * close handler turns into an OK dialog result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.Customers.IntentionCustomer
{
    /// <summary>
    /// The input fields keep what was typed until a clear handler runs. btnClear2_Click resets only
    /// the parent block, so several parents can be queued for one child, while btnClear_Click also
    /// resets the child block and the grid.
    /// </summary>
    public class FrmIntentionCustomerAddBaby : OBLERIX.Software.UI.Customers.IntentionCustomer.FrmIntentionCustomerAddBaby
    {
        /// <summary>
        /// Set after each successful Add and never reset, so a single save during the session makes
        /// the form close with OK, even if later entries are cleared without being saved.
        /// </summary>
        private bool saved = false;
        /// <summary>
        /// 页面关闭前设置返回值
        /// </summary>
        public FrmIntentionCustomerAddBaby()
        {
            // The handler is attached in the constructor, so it runs however the form is closed:
            // by the close button, by the window frame or from code.
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(FrmIntentionCustomerAddBaby_FormClosed);
        }

        void FrmIntentionCustomerAddBaby_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // When nothing was saved the dialog result is left as it was, so a caller can tell an
            // untouched session from one that added customers.
            if (saved)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// OBLERIX.Software.UI.Customers.IntentionCustomer.
        /// FrmIntentionCustomerAddBaby
        /// 页面加载时运行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmIntentionCustomerAddBaby_Shown(object sender, System.EventArgs e)
        {
            // The five loaders run in order inside one try. The first one that throws, for example
            // because a parent category row is missing, skips the rest, and its message is shown
            // with the later pickers left empty.
            try
            {
                //初始设置人群类别
                GetCus_Grade();

                //初始设置地区
                GetRegion();

                //初始设置客户来源
                GetCustomerSource();

                // Zodiac and relation items are appended rather than bound, so they must be loaded
                // only once per form; this handler is their only shown caller.
                GetZodiac();

                GetRelations();
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// OBLERIX.Software.UI.Customers.IntentionCustomer.
        /// FrmIntentionCustomerAddBaby 
        /// 保存幼儿意向客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave2_Click(object sender, System.EventArgs e)
        {
            // Saves the parent block alone as an intention customer, without a child and without
            // reading the grid.
            BLL_ErpCustomer bll_Customer = new BLL_ErpCustomer();
            Model_ErpCustomer model_Customer = new Model_ErpCustomer();

            // Checks run in order (name, then sex, then phone), and only the first missing field
            // is reported. Nothing is written in any of these cases.
            if (string.IsNullOrEmpty(txtCus_Name.Text))
            {
                MessageBoxCustom.Show("客户姓名不能为空", "提示消息!", MessageBoxButtons.OK);
            }
            else
                if (string.IsNullOrEmpty(cmbCus_Sex.Text))
                {
                    MessageBoxCustom.Show("客户性别不能为空", "提示消息!", MessageBoxButtons.OK);
                }
                else
                    if (string.IsNullOrEmpty(txtCus_Telephone.Text))
                    {
                        MessageBoxCustom.Show("客户手机不能为空", "提示消息!", MessageBoxButtons.OK);
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                        {
                            // Length is counted in characters. The key filter on this box lets
                            // only number and control characters be typed, so an entry such as
                            // 13800000000 passes and a 10-digit entry stops the save.
                            if (txtCus_Telephone.Text.Length != 11)
                            {
                                MessageBoxCustom.Show("手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                        }

                        if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                        {
                            // Exists is asked about the raw, untrimmed text. When it reports a
                            // match the handler returns before anything is written.
                            if (bll_Customer.Exists("Cus_Telephone", txtCus_Telephone.Text))
                            {
                                MessageBoxCustom.Show("客户手机已经存在！", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                        }

                        //准备要保存的数据
                        model_Customer.Cus_CustomerNumber = System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + "1";
                        // The customer number set just above is the current time formatted as
                        // yyyyMMddHHmmssfff (17 digits) plus the suffix 1, giving 18 characters.
                        // btnSave_Click uses the same scheme, with 1 for the child and 2 and up
                        // for parents.
                        model_Customer.Cus_CustomizeNumber = txtCus_CustomizeNumber1.Text.Trim();
                        // This type and service type mark the record as an intention customer of
                        // the baby service, the same pair btnSave_Click gives each queued parent.
                        model_Customer.Cus_Type = "意向客户";
                        model_Customer.Cus_ServiceType = "Baby";
                        model_Customer.Cus_Grade = cmbCus_Grade.Text.Trim();
                        model_Customer.Cus_Name = txtCus_Name.Text.Trim();
                        // Only the exact text 男 maps to false; every other sex value stores true.
                        if (cmbCus_Sex.Text == "男")
                        {
                            model_Customer.Cus_Sex = false;
                        }
                        else
                        {
                            model_Customer.Cus_Sex = true;
                        }
                        // An unchecked date picker stores DateTime.MinValue, because
                        // Convert.ToDateTime(null) returns that value instead of throwing.
                        if (txtCus_Birthday.Checked)
                        {
                            model_Customer.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday.Text);
                        }
                        else
                        {
                            model_Customer.Cus_Birthday = Convert.ToDateTime(null);
                        }
                        // If neither lunar radio is checked, the field keeps the model's default.
                        // btnClear2_Click re-checks the 0 option, so after a clear the flag is 0.
                        if (radCus_BirthdayLunar0.Checked)
                        {
                            model_Customer.Cus_BirthdayLunar = "0";
                        }
                        if (radCus_BirthdayLunar1.Checked)
                        {
                            model_Customer.Cus_BirthdayLunar = "1";
                        }
                        if (txtCus_DayForMarriage.Checked)
                        {
                            model_Customer.Cus_DayForMarriage = Convert.ToDateTime(txtCus_DayForMarriage.Text);
                        }
                        else
                        {
                            model_Customer.Cus_DayForMarriage = Convert.ToDateTime(null);
                        }
                        if (radCus_DayForMarriageLunar0.Checked)
                        {
                            model_Customer.Cus_DayForMarriageLunar = "0";
                        }
                        if (radCus_DayForMarriageLunar1.Checked)
                        {
                            model_Customer.Cus_DayForMarriageLunar = "1";
                        }
                        // Fields this form does not collect are written as empty strings.
                        // Relations stay empty because a parent saved alone has no child to link
                        // to.
                        model_Customer.Cus_Relations = "";
                        model_Customer.Cus_QQ = txtCus_QQ.Text.Trim();
                        model_Customer.Cus_MicroSignal = txtCus_MicroSignal.Text.Trim();
                        model_Customer.Cus_Telephone = txtCus_Telephone.Text.Trim();
                        model_Customer.Cus_FixedPhone = txtCus_FixedPhone.Text.Trim();
                        model_Customer.Cus_Region = cmbtxtCus_Region.Text.Trim();
                        model_Customer.Cus_Address = txtCus_Address.Text.Trim();
                        model_Customer.Cus_WorkUnit = txtCus_WorkUnit.Text.Trim();
                        model_Customer.Cus_BabyWeight = "";
                        model_Customer.Cus_BornHospital = "";
                        model_Customer.Cus_Zodiac = "";
                        // Unlike the neighbouring text fields, the source text is stored without
                        // trimming.
                        model_Customer.Cus_CustomerSource = cmbCus_CustomerSource.Text;
                        model_Customer.Cus_Status = "";
                        model_Customer.Cus_LossReason = "";
                        model_Customer.Cus_DegreeOfIntent = "";
                        model_Customer.Cus_TrackName = "";
                        model_Customer.Cus_Remark = txtCus_Remark.Text.Trim();
                        model_Customer.Cus_CreateDateTime = System.DateTime.Now;
                        // The creator is the employee ID of the logged-in user in
                        // CommonLogical.SuccessfulLogin, so a login must exist before saving.
                        model_Customer.Cus_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;

                        // saved is set and the success message shown once Add returns without
                        // throwing.
                        bll_Customer.Add(model_Customer); //执行保存
                        saved = true;
                        MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                        // Clearing the whole form after this save also empties the child block and
                        // any queued grid rows.
                        btnClear_Click(sender, e);
                    }
        }

        /// <summary>
        /// OBLERIX.Software.UI.Customers.IntentionCustomer.
        /// FrmIntentionCustomerAddBaby
        /// 添加家长到列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnAdd_Click(object sender, System.EventArgs e)
        {
            // Queues one parent for the child. It validates both blocks, checks the phone against
            // stored customers and queued rows, appends a grid row, and clears only the parent
            // fields.
            BLL_ErpCustomer bll_Customer = new BLL_ErpCustomer();

            // Six fields are checked in order and only the first empty one is reported: parent
            // name, parent sex, parent phone, child name, child sex, then relation.
            if (string.IsNullOrEmpty(txtCus_Name.Text))
            {
                MessageBoxCustom.Show("客户姓名不能为空", "提示消息!", MessageBoxButtons.OK);
            }
            else
                if (string.IsNullOrEmpty(cmbCus_Sex.Text))
                {
                    MessageBoxCustom.Show("客户性别不能为空", "提示消息!", MessageBoxButtons.OK);
                }
                else
                    if (string.IsNullOrEmpty(txtCus_Telephone.Text))
                    {
                        MessageBoxCustom.Show("客户手机不能为空", "提示消息!", MessageBoxButtons.OK);
                    }
                    else
                        if (string.IsNullOrEmpty(txtCus_Name2.Text))
                        {
                            MessageBoxCustom.Show("宝贝姓名不能为空", "提示消息!", MessageBoxButtons.OK);
                        }
                        else
                            if (string.IsNullOrEmpty(cmbCus_Sex2.Text))
                            {
                                MessageBoxCustom.Show("宝贝性别不能为空", "提示消息!", MessageBoxButtons.OK);
                            }
                            else
                                if (string.IsNullOrEmpty(cmbCus_Relations.Text))
                                {
                                    MessageBoxCustom.Show("宝贝与客户的关系不能为空", "提示消息!", MessageBoxButtons.OK);
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(txtCus_Name.Text) && !string.IsNullOrEmpty(txtCus_Name2.Text))
                                    {
                                        if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                                        {
                                            // No 11-digit length check happens here; btnSave_Click
                                            // checks the phone box when the whole set is saved.
                                            if (bll_Customer.Exists("Cus_Telephone", txtCus_Telephone.Text))
                                            {
                                                MessageBoxCustom.Show("客户手机已经存在！", "提示消息!", MessageBoxButtons.OK);
                                                return;
                                            }
                                        }
                                        // Queued rows are compared as well, so one phone cannot be
                                        // queued twice for the same child. The comparison is exact
                                        // text against the trimmed value stored in the row.
                                        if (dgv.Rows.Count > 0)
                                        {
                                            for (int i = 0; i < dgv.Rows.Count; i++)
                                            {
                                                // Reading by column name requires the grid to have a
                                                // column named Cus_Telephone.
                                                string Cus_Telephone = dgv.Rows[i].Cells["Cus_Telephone"].Value.ToString();

                                                if (!string.IsNullOrEmpty(Cus_Telephone))
                                                {
                                                    if (txtCus_Telephone.Text == Cus_Telephone)
                                                    {
                                                        MessageBoxCustom.Show("已输入客户:已经存在此手机客户！", "提示消息!", MessageBoxButtons.OK);
                                                        return;
                                                    }
                                                }
                                            }
                                        }

                                        // Cells are added by position, so this order must follow
                                        // the grid's column order. btnSave_Click reads them back
                                        // by column name, so each position must fall in the column
                                        // whose name matches its value.
                                        DataGridViewRow row = new DataGridViewRow();
                                        DataGridViewCell cell = null;

                                        cell = new DataGridViewTextBoxCell();
                                        cell.Value = txtCus_CustomizeNumber1.Text.Trim();
                                        row.Cells.Add(cell);

                                        cell = new DataGridViewTextBoxCell();
                                        cell.Value = txtCus_Name.Text.Trim();
                                        row.Cells.Add(cell);

                                        cell = new DataGridViewTextBoxCell();
                                        // The sex cell holds a bool, not text, using the same
                                        // 男-to-false rule, so btnSave_Click can turn it back with
                                        // Convert.ToBoolean.
                                        if (cmbCus_Sex.Text == "男")
                                        {
                                            cell.Value = false;
                                        }
                                        else
                                        {
                                            cell.Value = true;
                                        }
                                        row.Cells.Add(cell);

                                        cell = new DataGridViewTextBoxCell();
                                        cell.Value = txtCus_Telephone.Text.Trim();
                                        row.Cells.Add(cell);

                                        cell = new DataGridViewTextBoxCell();
                                        // An unchecked birthday goes into the cell as
                                        // DateTime.MinValue and reaches the saved record
                                        // unchanged.
                                        if (txtCus_Birthday.Checked)
                                        {
                                            cell.Value = Convert.ToDateTime(txtCus_Birthday.Text);
                                        }
                                        else
                                        {
                                            cell.Value = Convert.ToDateTime(null);
                                        }
                                        row.Cells.Add(cell);

                                        cell = new DataGridViewTextBoxCell();
                                        if (radCus_BirthdayLunar0.Checked)
                                        {
                                            cell.Value = "0";
                                        }
                                        if (radCus_BirthdayLunar1.Checked)
                                        {
                                            cell.Value = "1";
                                        }
                                        row.Cells.Add(cell);

                                        cell = new DataGridViewTextBoxCell();
                                        cell.Value = txtCus_MicroSignal.Text.Trim();
                                        row.Cells.Add(cell);

                                        cell = new DataGridViewTextBoxCell();
                                        cell.Value = cmbCus_CustomerSource.Text.Trim();
                                        row.Cells.Add(cell);

                                        cell = new DataGridViewTextBoxCell();
                                        cell.Value = txtCus_QQ.Text.Trim();
                                        row.Cells.Add(cell);

                                        cell = new DataGridViewTextBoxCell();
                                        cell.Value = txtCus_Address.Text.Trim();
                                        row.Cells.Add(cell);

                                        cell = new DataGridViewTextBoxCell();
                                        cell.Value = txtCus_FixedPhone.Text.Trim();
                                        row.Cells.Add(cell);

                                        cell = new DataGridViewTextBoxCell();
                                        cell.Value = cmbtxtCus_Region.Text.Trim();
                                        row.Cells.Add(cell);

                                        cell = new DataGridViewTextBoxCell();
                                        // The wedding date follows the same rule: unchecked
                                        // becomes DateTime.MinValue.
                                        if (txtCus_DayForMarriage.Checked)
                                        {
                                            cell.Value = Convert.ToDateTime(txtCus_DayForMarriage.Text);
                                        }
                                        else
                                        {
                                            cell.Value = Convert.ToDateTime(null);
                                        }
                                        row.Cells.Add(cell);

                                        cell = new DataGridViewTextBoxCell();
                                        if (radCus_DayForMarriageLunar0.Checked)
                                        {
                                            cell.Value = "0";
                                        }
                                        if (radCus_DayForMarriageLunar1.Checked)
                                        {
                                            cell.Value = "1";
                                        }
                                        row.Cells.Add(cell);

                                        cell = new DataGridViewTextBoxCell();
                                        cell.Value = txtCus_WorkUnit.Text.Trim();
                                        row.Cells.Add(cell);

                                        cell = new DataGridViewTextBoxCell();
                                        cell.Value = cmbCus_Grade.Text.Trim();
                                        row.Cells.Add(cell);

                                        cell = new DataGridViewTextBoxCell();
                                        cell.Value = txtCus_Remark.Text.Trim();
                                        row.Cells.Add(cell);

                                        // The relation name is added last. btnSave_Click later
                                        // joins it to customer numbers in number:relation form.
                                        cell = new DataGridViewTextBoxCell();
                                        cell.Value = cmbCus_Relations.Text.Trim();
                                        row.Cells.Add(cell);

                                        dgv.Rows.Add(row);
                                        // Only the parent block is cleared, so the child fields
                                        // stay filled for the next parent or for the save.
                                        btnClear2_Click(sender, e);
                                    }
                                }
        }

        /// <summary>
        /// OBLERIX.Software.UI.Customers.IntentionCustomer.
        /// FrmIntentionCustomerAddBaby
        /// 保存宝贝及多个家长意向客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, System.EventArgs e)
        {
            // Saves the child and then every queued parent. Nothing is written while the grid is
            // empty.
            DataTable dt = new DataTable();
            BLL_ErpCustomer bll_Customer = new BLL_ErpCustomer();
            Model_ErpCustomer model_Customer = new Model_ErpCustomer();
            Model_ErpCustomer model_Customer2 = new Model_ErpCustomer();

            if (dgv.Rows.Count <= 0)
            {
                MessageBoxCustom.Show("请输入客户！", "提示消息!", MessageBoxButtons.OK);
            }
            else
            {
                // This checks the parent phone box, not the grid. After btnAdd_Click clears that
                // box it is usually empty and the check is skipped, so only text still typed there
                // is length-checked.
                if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                {
                    if (txtCus_Telephone.Text.Length != 11)
                    {
                        MessageBoxCustom.Show("手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }

                //准备要保存的主客户数据
                model_Customer2.Cus_CustomerNumber = System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + "1";
                // The child record takes its values from its own block, with type 儿童, no grade and
                // no contact data. The suffix 1 on its number keeps it apart from parents saved in
                // the same millisecond, which use 2 and up.
                model_Customer2.Cus_CustomizeNumber = txtCus_CustomizeNumber2.Text.Trim();
                model_Customer2.Cus_Type = "儿童";
                model_Customer2.Cus_ServiceType = "Baby";
                model_Customer2.Cus_Grade = "";
                model_Customer2.Cus_Name = txtCus_Name2.Text.Trim();
                if (cmbCus_Sex2.Text == "男")
                {
                    model_Customer2.Cus_Sex = false;
                }
                else
                {
                    model_Customer2.Cus_Sex = true;
                }
                if (txtCus_Birthday2.Checked)
                {
                    model_Customer2.Cus_Birthday = Convert.ToDateTime(txtCus_Birthday2.Text);
                }
                else
                {
                    model_Customer2.Cus_Birthday = Convert.ToDateTime(null);
                }
                if (radCus_BirthdayLunar02.Checked)
                {
                    model_Customer2.Cus_BirthdayLunar = "0";
                }
                if (radCus_BirthdayLunar12.Checked)
                {
                    model_Customer2.Cus_BirthdayLunar = "1";
                }
                // The child gets no wedding date, so it is stored as DateTime.MinValue with the 0
                // calendar flag.
                model_Customer2.Cus_DayForMarriage = Convert.ToDateTime(null);
                model_Customer2.Cus_DayForMarriageLunar = "0";
                model_Customer2.Cus_Relations = "";
                model_Customer2.Cus_QQ = "";
                model_Customer2.Cus_MicroSignal = "";
                model_Customer2.Cus_Telephone = "";
                model_Customer2.Cus_FixedPhone = "";
                model_Customer2.Cus_Region = "";
                model_Customer2.Cus_Address = "";
                model_Customer2.Cus_WorkUnit = "";
                model_Customer2.Cus_BabyWeight = "";
                model_Customer2.Cus_BornHospital = "";
                // Zodiac comes from the combo, which txtCus_Birthday2_ValueChanged fills from the
                // child's birthday.
                model_Customer2.Cus_Zodiac = cmbCus_Zodiac.Text;
                model_Customer2.Cus_CustomerSource = "";
                model_Customer2.Cus_Status = "";
                model_Customer2.Cus_LossReason = "";
                model_Customer2.Cus_DegreeOfIntent = "";
                model_Customer2.Cus_TrackName = "";
                model_Customer2.Cus_Remark = "";
                model_Customer2.Cus_CreateDateTime = System.DateTime.Now;
                model_Customer2.Cus_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;

                // The child is saved first because each parent's relation string needs the child's
                // number. The child's own relation string is then reread and extended after each
                // parent.
                bll_Customer.Add(model_Customer2);//保存主客户
                // Each iteration takes a fresh timestamp, so a parent's number differs from the
                // child's by time, by suffix or by both.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    string No = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");

                    if (!string.IsNullOrEmpty(No))
                    {
                        //准备要保存的客户数据
                        int Num = 2;
                        // The suffix is 2 plus the row index: the first row gets 2 and the fourth
                        // gets 5. From the ninth row on the suffix has two digits, so the number
                        // is 19 characters long.
                        Num = Num + i;
                        model_Customer.Cus_CustomerNumber = System.DateTime.Now.ToString("yyyyMMddHHmmssfff") + Num;
                        model_Customer.Cus_CustomizeNumber = dgv.Rows[i].Cells["Cus_CustomizeNumber"].Value.ToString();
                        model_Customer.Cus_Type = "意向客户";
                        model_Customer.Cus_ServiceType = "Baby";
                        model_Customer.Cus_Grade = dgv.Rows[i].Cells["Cus_Grade"].Value.ToString();
                        model_Customer.Cus_Name = dgv.Rows[i].Cells["Cus_Name"].Value.ToString();
                        // Cells are read by column name and converted back. The bool sex cell goes
                        // through Convert.ToBoolean and date cells through Convert.ToDateTime, so
                        // a MinValue date stays MinValue.
                        model_Customer.Cus_Sex = Convert.ToBoolean(dgv.Rows[i].Cells["sex"].Value);
                        model_Customer.Cus_Birthday = Convert.ToDateTime(dgv.Rows[i].Cells["Cus_Birthday"].Value);
                        model_Customer.Cus_BirthdayLunar = dgv.Rows[i].Cells["Cus_BirthdayLunar"].Value.ToString();
                        model_Customer.Cus_DayForMarriage = Convert.ToDateTime(dgv.Rows[i].Cells["Cus_DayForMarriage"].Value);
                        model_Customer.Cus_DayForMarriageLunar = dgv.Rows[i].Cells["Cus_DayForMarriageLunar"].Value.ToString();
                        model_Customer.Cus_Relations = dgv.Rows[i].Cells["Cus_Relations"].Value.ToString();
                        model_Customer.Cus_QQ = dgv.Rows[i].Cells["Cus_QQ"].Value.ToString();
                        model_Customer.Cus_MicroSignal = dgv.Rows[i].Cells["Cus_MicroSignal"].Value.ToString();
                        model_Customer.Cus_Telephone = dgv.Rows[i].Cells["Cus_Telephone"].Value.ToString();
                        model_Customer.Cus_FixedPhone = dgv.Rows[i].Cells["Cus_FixedPhone"].Value.ToString();
                        model_Customer.Cus_Region = dgv.Rows[i].Cells["Cus_Region"].Value.ToString();
                        model_Customer.Cus_Address = dgv.Rows[i].Cells["Cus_Address"].Value.ToString();
                        model_Customer.Cus_WorkUnit = dgv.Rows[i].Cells["Cus_WorkUnit"].Value.ToString();
                        model_Customer.Cus_BabyWeight = "";
                        model_Customer.Cus_BornHospital = "";
                        model_Customer.Cus_Zodiac = "";
                        model_Customer.Cus_CustomerSource = dgv.Rows[i].Cells["Cus_CustomerSource"].Value.ToString();
                        model_Customer.Cus_Status = "";
                        model_Customer.Cus_LossReason = "";
                        model_Customer.Cus_DegreeOfIntent = "";
                        model_Customer.Cus_TrackName = "";
                        model_Customer.Cus_Remark = dgv.Rows[i].Cells["Cus_Remark"].Value.ToString();
                        model_Customer.Cus_CreateDateTime = System.DateTime.Now;
                        model_Customer.Cus_CreateName = CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;

                        bll_Customer.Add(model_Customer);//保存客户
                        dt = bll_Customer.View_tb_ErpCustomer(" and Cus_CustomerNumber = '" + model_Customer.Cus_CustomerNumber + "'").Tables[0];
                        // The parent's relation string is set to the child's number and the
                        // relation. With child number C and relation 妈妈 it becomes C:妈妈.
                        bll_Customer.UpdateCus_Relations(model_Customer2.Cus_CustomerNumber + ":" + dgv.Rows[i].Cells["Cus_Relations"].Value.ToString(), model_Customer.Cus_CustomerNumber);

                        // The child's relations are read again after each parent, so the rebuilt
                        // string keeps the links added in earlier iterations.
                        dt = bll_Customer.View_tb_ErpCustomer(" and Cus_CustomerNumber = '" + model_Customer2.Cus_CustomerNumber + "'").Tables[0];
                        string Cus_Relations = "";
                        // Worked case: with an empty stored value and parent P1 as 爸爸, the builder
                        // gives P1:爸爸, and the trailing comma is cut below. On the next row the
                        // stored P1:爸爸 plus P2 as 妈妈 gives P1:爸爸,P2:妈妈.
                        if (string.IsNullOrEmpty(dt.Rows[0]["Cus_Relations"].ToString()))
                        {
                            Cus_Relations += model_Customer.Cus_CustomerNumber + ":" + dgv.Rows[i].Cells["Cus_Relations"].Value.ToString() + ",";
                        }
                        else
                        {
                            Cus_Relations += dt.Rows[0]["Cus_Relations"] + "," + model_Customer.Cus_CustomerNumber + ":" + dgv.Rows[i].Cells["Cus_Relations"].Value.ToString() + ",";
                        }
                        // Substring drops the one trailing comma that either branch adds. The
                        // string always ends with that comma here, so its length is at least 1.
                        bll_Customer.UpdateCus_Relations(Cus_Relations.Substring(0, Cus_Relations.Length - 1) ?? "", model_Customer2.Cus_CustomerNumber);

                        // The parent was just written with service type Baby. When this lookup
                        // finds it with Baby in its service type, the row is done. Otherwise the
                        // else branch loads it by number, appends ,Baby and updates it by ID.
                        dt = bll_Customer.View_tb_ErpCustomer(" and Cus_CustomerNumber = '" + model_Customer.Cus_CustomerNumber + "' and Cus_ServiceType like '%Baby%'").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            continue;
                        }
                        else
                        {
                            // Rows[0] throws if no customer has that number, which ends the loop
                            // with the child and the earlier parents already stored.
                            dt = bll_Customer.GetList(" and Cus_CustomerNumber='" + model_Customer.Cus_CustomerNumber + "'", "ID desc").Tables[0];
                            // model_Customer is replaced here by the loaded model, and the next
                            // iteration fills that object.
                            model_Customer = bll_Customer.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
                            model_Customer.Cus_ServiceType = dt.Rows[0]["Cus_ServiceType"].ToString() + ",Baby";
                            bll_Customer.Update(model_Customer, "ID", "=", "ID");
                        }
                    }
                }
                // saved is set only after every row has been handled. An exception inside the loop
                // leaves this handler with earlier records already written.
                saved = true;
                MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                btnClear_Click(sender, e);
            }
        }

        /// <summary>
        /// OBLERIX.Software.UI.Customers.IntentionCustomer.
        /// FrmIntentionCustomerAddBaby
        /// 删除列表中的客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDelete_Click(object sender, System.EventArgs e)
        {
            // Removes the current parent row after a Yes confirmation. The guard checks
            // SelectedRows, but the row removed is CurrentRow.
            if (dgv.Rows.Count > 0)
            {
                if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (dgv.SelectedRows.Count > 0)
                    {
                        string name = dgv.Rows[dgv.CurrentRow.Index].Cells["Cus_Name"].Value.ToString();
                        // A row whose name cell is empty is left in place.
                        if (!string.IsNullOrEmpty(name))
                        {
                            dgv.Rows.RemoveAt(dgv.CurrentRow.Index);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OBLERIX.Software.UI.Customers.IntentionCustomer.
        /// FrmIntentionCustomerAddBaby
        /// 清空家长数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClear2_Click(object sender, System.EventArgs e)
        {
            // Resets the parent inputs only. The lunar radios go back to the 0 option, so the next
            // queued row defaults to that flag.
            txtCus_CustomizeNumber1.Text = "";
            txtCus_Name.Text = "";
            cmbCus_Sex.Text = "";
            txtCus_Telephone.Text = "";
            txtCus_Birthday.Checked = false;
            radCus_BirthdayLunar0.Checked = true;
            txtCus_MicroSignal.Text = "";
            cmbCus_CustomerSource.Text = "";
            txtCus_QQ.Text = "";
            txtCus_Address.Text = "";
            txtCus_FixedPhone.Text = "";
            cmbtxtCus_Region.Text = "";
            txtCus_DayForMarriage.Checked = false;
            radCus_DayForMarriageLunar0.Checked = true;
            txtCus_WorkUnit.Text = "";
            cmbCus_Grade.Text = "";
            txtCus_Remark.Text = "";
        }

        /// <summary>
        /// OBLERIX.Software.UI.Customers.IntentionCustomer.
        /// FrmIntentionCustomerAddBaby
        /// 清空全部数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClear_Click(object sender, System.EventArgs e)
        {
            // Clears the parent block first, then the child block and the queued grid. The pickers
            // keep their item lists.
            btnClear2_Click(sender, e);

            txtCus_CustomizeNumber2.Text = "";
            txtCus_Name2.Text = "";
            cmbCus_Sex2.Text = "";
            txtCus_Birthday2.Checked = false;
            radCus_BirthdayLunar02.Checked = true;
            cmbCus_Zodiac.Text = "";
            // The relation combo is cleared by index, which deselects the item so no relation is
            // shown.
            cmbCus_Relations.SelectedIndex = -1;
            dgv.Rows.Clear();
        }

        /// <summary>
        /// OBLERIX.Software.UI.Customers.IntentionCustomer.
        /// FrmIntentionCustomerAddBaby
        /// 关闭页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// OBLERIX.Software.UI.Customers.IntentionCustomer.
        /// FrmIntentionCustomerAddBaby
        /// 客户等级设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSetGrade_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Opens the category editor on the grade category found by its class code. If no
                // such row exists, TypeName stays unset and the editor opens anyway.
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet setUI = new OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();
                OBLERIX.BLL.BLL_ErpSystemCategory Bll_SC = new OBLERIX.BLL.BLL_ErpSystemCategory();
                System.Data.DataTable dt = Bll_SC.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    setUI.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }
                setUI.Version = "Version";
                // The grade picker is refilled only on OK. The refilled list again starts with a
                // selected blank entry, so a grade chosen earlier is lost.
                if (setUI.ShowDialog() == DialogResult.OK)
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
        /// OBLERIX.Software.UI.Customers.IntentionCustomer.
        /// FrmIntentionCustomerAddBaby
        /// 设置客户来源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCustomerSource_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Same flow as btnSetGrade_Click, for the source category; GetCustomerSource
                // refills the picker on OK.
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet setUI = new OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();
                OBLERIX.BLL.BLL_ErpSystemCategory Bll_SC = new OBLERIX.BLL.BLL_ErpSystemCategory();
                System.Data.DataTable dt = Bll_SC.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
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
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// OBLERIX.Software.UI.Customers.IntentionCustomer.
        /// FrmIntentionCustomerAddBaby
        /// 设置地区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnRegion_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Same flow for the region category; GetRegion refills the region picker on OK.
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet setUI = new OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();
                OBLERIX.BLL.BLL_ErpSystemCategory Bll_SC = new OBLERIX.BLL.BLL_ErpSystemCategory();
                System.Data.DataTable dt = Bll_SC.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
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
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 获取客户等级
        /// </summary>
        public void GetCus_Grade()
        {
            // These loaders have no try of their own. A missing parent row makes Rows[0] throw on
            // an empty table, and the error reaches the calling handler, which shows its message.
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bll_Cat = new BLL_ErpSystemCategory();

            DataTable parentCategory = new DataTable();

            DataRow dr = dt.NewRow();

            // Two queries: the parent category by class code, then its children by parent ID. Only
            // the first parent row, in descending ID order, is used.
            parentCategory = bll_Cat.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
            dt = bll_Cat.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];

            // ValueMember holds the class code and DisplayMember the name. The save code reads the
            // combo's Text, so the stored grade is the display name.
            cmbCus_Grade.DataSource = dt;
            cmbCus_Grade.ValueMember = "Sc_ClassCode";
            cmbCus_Grade.DisplayMember = "Sc_ClassName";

            // The blank row is inserted after binding. Because the table is the data source, the
            // combo shows it at index 0, and selecting it leaves the text empty so no grade is
            // preset.
            dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            cmbCus_Grade.SelectedIndex = 0;
        }

        /// <summary>
        /// 获取地区
        /// </summary>
        public void GetRegion()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bll_Cat = new BLL_ErpSystemCategory();

            DataTable parentCategory = new DataTable();

            // Same two-step lookup for regions.
            parentCategory = bll_Cat.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
            dt = bll_Cat.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];

            cmbtxtCus_Region.DataSource = dt;
            cmbtxtCus_Region.ValueMember = "Sc_ClassCode";
            cmbtxtCus_Region.DisplayMember = "Sc_ClassName";

            // The blank first entry lets the region stay empty, which saves as an empty string.
            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            cmbtxtCus_Region.SelectedIndex = 0;
        }

        /// <summary>
        /// 获取客户来源
        /// </summary>
        public void GetCustomerSource()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bll_Cat = new BLL_ErpSystemCategory();

            DataTable parentCategory = new DataTable();

            // Same two-step lookup for customer sources, again ending with a selected blank entry.
            parentCategory = bll_Cat.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
            dt = bll_Cat.GetList("Sc_ClassParentID=" + parentCategory.Rows[0]["ID"], "ID desc").Tables[0];

            cmbCus_CustomerSource.DataSource = dt;
            cmbCus_CustomerSource.ValueMember = "Sc_ClassCode";
            cmbCus_CustomerSource.DisplayMember = "Sc_ClassName";

            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            cmbCus_CustomerSource.SelectedIndex = 0;
        }

        /// <summary>
        /// 获取十二生肖
        /// </summary>
        public void GetZodiac()
        {
            // The items are the enum's names, not its values, after a leading empty item that
            // stands for no zodiac.
            string[] ZodiacName = Enum.GetNames(typeof(EnumPublic.ZodiacEnum));
            cmbCus_Zodiac.Items.Add("");
            if (ZodiacName.Length > 0)
            {
                for (int i = 0; i < ZodiacName.Length; i++)
                {
                    cmbCus_Zodiac.Items.Add(ZodiacName[i].Trim());
                }
            }
        }

        /// <summary>
        /// 获取关系
        /// </summary>
        public void GetRelations()
        {
            BLL_ErpSystemCategory bll_Cat = new BLL_ErpSystemCategory();
            Model_ErpSystemCategory model_Cat = new BLL_ErpSystemCategory().GetModel("BFABDBAJBJCEBDJCJ");

            // Relation names come from the children of the category that GetModel returns for that
            // code, in descending ID order. Only the names are added, so the saved relation is the
            // name text.
            DataTable dt = bll_Cat.GetList(" Sc_ClassParentID = '" + bll_Cat.GetModel("BFABDBAJBJCEBDJCJ").ID.ToString().Trim() + "'", "ID desc").Tables[0];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                cmbCus_Relations.Items.Add(dt.Rows[i]["Sc_ClassName"].ToString().Trim());
            }
        }

        /// <summary>
        /// 根据宝贝生日设置生肖
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_Birthday2_ValueChanged(object sender, System.EventArgs e)
        {
            // An unchecked picker clears the zodiac, so a child saved without a birthday has no
            // zodiac unless one is picked by hand.
            if (txtCus_Birthday2.Checked)
            {
                cmbCus_Zodiac.Text = Command_CalendarTurnLunar.GetZodiac(txtCus_Birthday2.Text.Trim());
            }
            else
            {
                cmbCus_Zodiac.Text = "";
            }
        }

        /// <summary>
        /// 控制手机号码只能输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass through. char.IsNumber accepts any Unicode
            // number character, not only 0 to 9, and pasted text does not go through this handler.
            if ((!char.IsNumber(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 控制QQ只能为数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the phone box, applied to the QQ box.
            if ((!char.IsNumber(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 客户名改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_Name_TextChanged(object sender, System.EventArgs e)
        {
            // Shows a hint with the number of existing customers similar to the typed parent,
            // searching by name alone or by name and phone. A query runs on every text change.
            BLL.BLL_ErpCustomer bll_Customer = new BLL.BLL_ErpCustomer();
            DataTable dt = new DataTable();
            // Worked cases: the name 张 with an empty phone searches names containing 张; with the
            // phone 138 as well, both must match. Any hit shows the parent hint and hides the
            // child hint.
            if (string.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                dt = bll_Customer.View_tb_ErpCustomer(" and Cus_Name like '%" + txtCus_Name.Text.Replace("'", "''") + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtCusSelect.Visible = true;
                    btnCusSelect.Visible = true;

                    txtCusSelect2.Visible = false;
                    btnCusSelect2.Visible = false;
                    txtCusSelect.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    txtCusSelect.Visible = false;
                    btnCusSelect.Visible = false;
                }
            }
            else
            {
                dt = bll_Customer.View_tb_ErpCustomer(" and Cus_Name like '%" + txtCus_Name.Text.Replace("'", "''") + "%' and  Cus_Telephone like '%" + txtCus_Telephone.Text.Replace("'", "''") + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtCusSelect.Visible = true;
                    btnCusSelect.Visible = true;

                    txtCusSelect2.Visible = false;
                    btnCusSelect2.Visible = false;
                    txtCusSelect.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    txtCusSelect.Visible = false;
                    btnCusSelect.Visible = false;
                }
            }
            // The empty-name case overrides the result above. The phone alone is searched if one
            // is typed; otherwise the hint is hidden, because an empty name would match every
            // customer with a non-null name.
            if (string.IsNullOrEmpty(txtCus_Name.Text))
            {
                if (!string.IsNullOrEmpty(txtCus_Telephone.Text))
                {
                    dt = bll_Customer.View_tb_ErpCustomer(" and Cus_Telephone like '%" + txtCus_Telephone.Text.Replace("'", "''") + "%'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        txtCusSelect.Visible = true;
                        btnCusSelect.Visible = true;

                        txtCusSelect2.Visible = false;
                        btnCusSelect2.Visible = false;
                        txtCusSelect.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                    }
                    else
                    {
                        txtCusSelect.Visible = false;
                        btnCusSelect.Visible = false;
                    }
                }
                else
                {
                    txtCusSelect.Visible = false;
                    btnCusSelect.Visible = false;
                }
            }
        }

        /// <summary>
        /// 客户手机改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_Telephone_TextChanged(object sender, System.EventArgs e)
        {
            // Mirror of txtCus_Name_TextChanged with name and phone swapped. The empty-phone block
            // at the end searches by name alone or hides the hint.
            BLL.BLL_ErpCustomer bll_Customer = new BLL.BLL_ErpCustomer();
            DataTable dt = new DataTable();
            if (string.IsNullOrEmpty(txtCus_Name.Text))
            {
                dt = bll_Customer.View_tb_ErpCustomer(" and Cus_Telephone like '%" + txtCus_Telephone.Text.Replace("'", "''") + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtCusSelect.Visible = true;
                    btnCusSelect.Visible = true;

                    txtCusSelect2.Visible = false;
                    btnCusSelect2.Visible = false;
                    txtCusSelect.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    txtCusSelect.Visible = false;
                    btnCusSelect.Visible = false;
                }
            }
            else
            {
                dt = bll_Customer.View_tb_ErpCustomer(" and Cus_Name like '%" + txtCus_Name.Text.Replace("'", "''") + "%' and  Cus_Telephone like '%" + txtCus_Telephone.Text.Replace("'", "''") + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtCusSelect.Visible = true;
                    btnCusSelect.Visible = true;

                    txtCusSelect2.Visible = false;
                    btnCusSelect2.Visible = false;
                    txtCusSelect.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    txtCusSelect.Visible = false;
                    btnCusSelect.Visible = false;
                }
            }
            // With the phone empty, the name-and-phone query above matched any phone, so it is
            // replaced by a name-only search or, with no name either, the hint is hidden.
            if (string.IsNullOrEmpty(txtCus_Telephone.Text))
            {
                if (!string.IsNullOrEmpty(txtCus_Name.Text))
                {
                    dt = bll_Customer.View_tb_ErpCustomer(" and Cus_Name like '%" + txtCus_Name.Text.Replace("'", "''") + "%'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        txtCusSelect.Visible = true;
                        btnCusSelect.Visible = true;

                        txtCusSelect2.Visible = false;
                        btnCusSelect2.Visible = false;
                        txtCusSelect.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                    }
                    else
                    {
                        txtCusSelect.Visible = false;
                        btnCusSelect.Visible = false;
                    }
                }
                else
                {
                    txtCusSelect.Visible = false;
                    btnCusSelect.Visible = false;
                }
            }
        }

        /// <summary>
        /// 宝贝名字改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCus_Name2_TextChanged(object sender, System.EventArgs e)
        {
            BLL.BLL_ErpCustomer bll_Customer = new BLL.BLL_ErpCustomer();
            DataTable dt = new DataTable();
            // The child hint searches by name only. When shown it hides the parent hint, so after
            // any handler shows a hint at most one hint is visible.
            if (!string.IsNullOrEmpty(txtCus_Name2.Text))
            {
                dt = bll_Customer.View_tb_ErpCustomer(" and Cus_Name like '%" + txtCus_Name2.Text.Replace("'", "''") + "%'").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    txtCusSelect2.Visible = true;
                    btnCusSelect2.Visible = true;

                    txtCusSelect.Visible = false;
                    btnCusSelect.Visible = false;
                    txtCusSelect2.Text = "找到类似客户：" + dt.Rows.Count + " (根据名字和电话查找)";
                }
                else
                {
                    txtCusSelect2.Visible = false;
                    btnCusSelect2.Visible = false;
                }
            }
            else
            {
                txtCusSelect2.Visible = false;
                btnCusSelect2.Visible = false;
            }
        }

        /// <summary>
        /// 客户查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCusSelect_Click(object sender, System.EventArgs e)
        {
            // The lookup dialog receives the parent's name and phone as its filters and is shown
            // modally.
            FrmCustomerQuery frmcusq = new FrmCustomerQuery();
            frmcusq.ManCus_Name = txtCus_Name.Text;
            frmcusq.ManCus_Telephone = txtCus_Telephone.Text;
            frmcusq.ShowDialog();
        }

        /// <summary>
        /// 宝贝查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCusSelect2_Click(object sender, System.EventArgs e)
        {
            // The child lookup uses a different query form and passes only the child's name.
            MainBusiness.Customers.CustomersQuery.FrmCustomerWomenQuery frmcusq = new MainBusiness.Customers.CustomersQuery.FrmCustomerWomenQuery();
            frmcusq.ManCus_Name = txtCus_Name2.Text;
            frmcusq.ShowDialog();
        }
    }
}
