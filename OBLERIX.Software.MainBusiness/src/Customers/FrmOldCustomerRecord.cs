/*
 * Shows and edits one existing customer record in a Windows Forms dialog. The caller sets ID
 * before the form loads. The load handler fills the region, source and grade combo boxes, then the
 * customer's fields. It then lists related customers whose relation text contains this customer's
 * number, and binds the orders whose customer list contains that number. Clicking a related
 * customer swaps the shown record and ID, so a later save writes that customer instead. A
 * successful save sets a flag that turns the form's close into an OK dialog result.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using OBLERIX;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.PhotoSelectSystem;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.CommonLogical;
namespace OBLERIX.Software.MainBusiness.Customers
{
    /// <summary>
    /// Overrides event handlers declared in the base form, which owns the controls and grid columns
    /// named here.
    /// </summary>
    public class FrmOldCustomerRecord : OBLERIX.Software.UI.Customers.FrmOldCustomerRecord
    {
        /// <summary>
        /// Primary key of the customer being shown and saved; the caller sets it before load. The
        /// related-customer grid click replaces it, and every later query and the save use the new
        /// value.
        /// </summary>
        public int ID = 0;
        /// <summary>
        /// Set only after a successful update; it is never reset, so one save makes the close
        /// report OK even if later edits are not saved.
        /// </summary>
        private bool saved = false;
      
        public FrmOldCustomerRecord()
        {
            // Hooked in the constructor so the close handler runs however the form is closed,
            // whether by the close button or the window frame.
            this.FormClosed += new FormClosedEventHandler(FrmOldCustomerRecord_FormClosed);
        }

        void FrmOldCustomerRecord_FormClosed(object sender, FormClosedEventArgs e)
        {
            // When at least one save succeeded, the dialog result becomes OK as the form closes,
            // whatever result the close path set before.
            if (saved)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmOldCustomerRecord_Load(object sender, EventArgs e)
        {

            // The wait form is closed on both the success path and the catch path, so it never
            // outlives the load.
            WaitForm waitForm = new WaitForm();
            waitForm.ShowForm(this);

            try
            {
                DataTable dt = new DataTable();
                BLL_ErpCustomer bll = new BLL_ErpCustomer();
                // The combo sources must be bound before the record's text is assigned below, so
                // the Text values can match items already in each list.
                this.GetRegion();
                this.GetCustomerSource();
                this.GetCus_Grade();
                //加载客户档案
                dt = bll.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    this.txtCus_CustomizeNumber.Text = dt.Rows[0]["Cus_CustomizeNumber"].ToString();
                    this.txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString();
                    // A stored 0 shows as 男 (male) and any other value as 女 (female); the save
                    // maps this back to false for 男 and true otherwise.
                    this.cmbCus_Sex.Text = Convert.ToInt32(dt.Rows[0]["Cus_Sex"]) == 0 ? "男" : "女";
                    //生日
                    string birthdayDate = dt.Rows[0]["Cus_Birthday"].ToString();
                    // An empty birthday unchecks the date picker, and the save then stores
                    // DateTime.MinValue for it.
                    if (!String.IsNullOrEmpty(birthdayDate))
                    {
                        txtCus_Birthday.Text = dt.Rows[0]["Cus_Birthday"].ToString();
                    }
                    else
                    {
                        txtCus_Birthday.Checked = false;
                    }
                    //生日农历
                    string birthdayLunar = dt.Rows[0]["Cus_BirthdayLunar"].ToString();
                    // The lunar flag is kept as the text "0" or "1"; any other value leaves both
                    // radio buttons as they were.
                    if (birthdayLunar == "0")
                        this.radCus_BirthdayLunar0.Checked = true;
                    if (birthdayLunar == "1")
                        this.radCus_BirthdayLunar1.Checked = true;

                    this.txtCus_QQ.Text = dt.Rows[0]["Cus_QQ"].ToString();
                    this.txtCus_MicroSignal.Text = dt.Rows[0]["Cus_MicroSignal"].ToString();
                    this.txtCus_Telephone.Text = dt.Rows[0]["Cus_Telephone"].ToString();
                    this.txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString();
                    this.cmbtxtCus_Region.Text = dt.Rows[0]["Cus_Region"].ToString();
                    this.txtCus_Address.Text = dt.Rows[0]["Cus_Address"].ToString();
                    this.txtCus_WorkUnit.Text = dt.Rows[0]["Cus_WorkUnit"].ToString();
                    //结婚纪念日
                    if (!String.IsNullOrEmpty(dt.Rows[0]["Cus_DayForMarriage"].ToString()))
                    {
                        txtCus_DayForMarriage.Text = dt.Rows[0]["Cus_DayForMarriage"].ToString();
                    }
                    else
                    {
                        // An unchecked picker is how the save knows to store no anniversary date.
                        txtCus_DayForMarriage.Checked = false;

                    }
                    //结婚纪念日农历
                    string dayForMarriageLunar = dt.Rows[0]["Cus_DayForMarriageLunar"].ToString();
                    if (dayForMarriageLunar == "0")
                        this.radCus_DayForMarriageLunar0.Checked = true;
                    if (dayForMarriageLunar == "1")
                        this.radCus_DayForMarriageLunar1.Checked = true;

                    this.cmbCus_CustomerSource.Text = dt.Rows[0]["Cus_CustomerSource"].ToString();
                    this.txtCus_Remark.Text = dt.Rows[0]["Cus_Remark"].ToString();
                    this.cmbCus_Grade.Text = dt.Rows[0]["Cus_Grade"].ToString();
                }
                //加载老客户客户关系
                dt = bll.View_tb_ErpCustomer(" and ( Cus_Type='老客户'  and Cus_Relations like '%" + dt.Rows[0]["Cus_CustomerNumber"].ToString().Replace("'", "''") + "%')").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // Cells are added by position, so their order must match the grid's column
                    // order. Later code reads the ID and Cus_Relations columns by name.
                    for (int k = 0; k < dt.Rows.Count; k++)
                    {

                        DataGridViewRow row = new DataGridViewRow();
                        DataGridViewCell cel = null;


                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[k]["ID"].ToString().Trim();
                        row.Cells.Add(cel);

                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[k]["Cus_CustomizeNumber"].ToString().Trim();
                        row.Cells.Add(cel);

                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[k]["Cus_Name"].ToString().Trim();
                        row.Cells.Add(cel);

                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[k]["sex"].ToString().Trim();
                        row.Cells.Add(cel);

                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[k]["Cus_Relations"].ToString().Trim();
                        row.Cells.Add(cel);

                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[k]["Cus_QQ"].ToString().Trim();
                        row.Cells.Add(cel);

                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[k]["Cus_Telephone"].ToString().Trim();
                        row.Cells.Add(cel);

                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[k]["Cus_Region"].ToString().Trim();
                        row.Cells.Add(cel);

                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[k]["Cus_Address"].ToString().Trim();
                        row.Cells.Add(cel);

                        cel = new DataGridViewTextBoxCell();
                        cel.Value = dt.Rows[k]["Cus_CustomerNumber"].ToString().Trim();
                        row.Cells.Add(cel);


                        dgv2.Rows.Add(row);
                    }
                                        
                    // Clears the default selection so no related row looks chosen until the user
                    // clicks one.
                    dgv2.ClearSelection(); 
                }


                //客户订单
                dt = bll.View_tb_ErpCustomer(" and ID=" + ID).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    BLL_ErpOrder bllOrder = new BLL_ErpOrder();
                    string ord_CustomerListID = dt.Rows[0]["Cus_CustomerNumber"].ToString();
                    // Orders whose customer list text contains the number are listed newest first,
                    // with ID descending.
                    dt = bllOrder.GetList("Ord_CustomerListID like '%" + ord_CustomerListID.Replace("'", "''") + "%'", "ID desc").Tables[0];
                    //显示订单列表
                    dgv.AutoGenerateColumns = false;
                    dgv.DataSource = dt;
                    dgv.ClearSelection(); 
                }


                //添加拓展属性----------------------------------------------------
                if (dgv2.Rows.Count > 0)
                {
                    dt = new DataTable();
                    // Rewrites each row's relation cell from raw "number:relation" text to just
                    // the relation toward the current customer.
                    for (int i = 0; i < dgv2.Rows.Count; i++)
                    {
                        if (dgv2.Rows.Count > 0)
                        {
                            string relations = dgv2.Rows[i].Cells["Cus_Relations"].Value.ToString();
                            // Text with commas holds several "number:relation" entries. The entry
                            // whose number equals this customer's number supplies the shown
                            // relation. For "A1:Father,B2:Mother" seen from customer B2, the cell
                            // becomes "Mother".
                            if (relations.Contains(","))
                            {
                                // This result is used only to check that some customer's relations
                                // still mention this customer before the entries are parsed.
                                dt = bll.View_tb_ErpCustomer(" and Cus_Relations like '%" + bll.View_tb_ErpCustomer(" and ID=" + ID).Tables[0].Rows[0]["Cus_CustomerNumber"].ToString().Replace("'", "''") + "%'").Tables[0];
                                if (dt.Rows.Count > 0)
                                {
                                    string[] entries = relations.Split(',');
                                    string entry = "";
                                    for (int j = 0; j < entries.Length; j++)
                                    {
                                        // Re-reads this customer's number on each pass and
                                        // compares it with the trimmed text before the colon.
                                        if (bll.View_tb_ErpCustomer(" and ID=" + ID).Tables[0].Rows[0]["Cus_CustomerNumber"].ToString() == entries[j].Split(':')[0].Trim())
                                        {
                                            entry = entries[j];
                                            string[] parts = entry.Split(':');
                                            dgv2.Rows[i].Cells["Cus_Relations"].Value = parts[1];
                                        }
                                    }//for (int j = 0; j < entries.Length; j++)

                                }//if (dt.Rows.Count > 0)


                            }
                            else
                            {
                                // A single entry is split on the colon without checking its
                                // number, so "A1:Father" always shows "Father".
                                string[] parts = relations.Split(':');
                                dgv2.Rows[i].Cells["Cus_Relations"].Value = parts[1];
                            }
                        }//if (dgv2.Rows.Count > 0)
                    }//for (int i = 0; i < dgv2.Rows.Count; i++)
                }//if (dgv2.Rows.Count > 0)



                waitForm.CloseForm();
                waitForm = null;
            }
            catch (Exception m)
            {
                // Any failure during loading lands here; whatever was filled before the failure
                // stays on screen.
                waitForm.CloseForm();
                waitForm = null;
                MessageBoxCustom.Show(m.Message,"提示消息!");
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
                // The checks run in order, and each one stops the save at the first failure with
                // its own message.
                if (String.IsNullOrEmpty(this.txtCus_Name.Text))
                {
                    MessageBoxCustom.Show("客户姓名不能为空！");
                    return;
                }
                if (String.IsNullOrEmpty(this.cmbCus_Sex.Text))
                {
                    MessageBoxCustom.Show("性别不能为空！");
                    return;
                }
                if (String.IsNullOrEmpty(this.txtCus_Telephone.Text))
                {
                    MessageBoxCustom.Show("客户手机不能为空！");
                    return;
                }
                if (!String.IsNullOrEmpty(this.txtCus_Telephone.Text))
                {
                    // Only the length is checked here; the key-press handler limits typed input to
                    // digits and control keys.
                    if (this.txtCus_Telephone.Text.Length != 11)
                    {
                        MessageBoxCustom.Show("手机号码必须为11位数！");
                        return;
                    }
                }

                DataTable dt = new DataTable();
                BLL_ErpCustomer bll = new BLL_ErpCustomer();
                // Reads the stored phone so the duplicate check runs only when the number has
                // changed. Keeping the same number never counts as a clash with itself.
                dt = bll.View_tb_ErpCustomer(" and ID=" + ID + "").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    string telephone = dt.Rows[0]["Cus_Telephone"].ToString();
                    if (!String.IsNullOrEmpty(this.txtCus_Telephone.Text))
                    {
                        if (telephone != this.txtCus_Telephone.Text)
                        {
                            // Any other customer with this exact phone blocks the save.
                            dt = bll.GetList("Cus_Telephone='" + this.txtCus_Telephone.Text.Replace("'", "''") + "'", "ID desc").Tables[0];
                            if (dt.Rows.Count > 0)
                            {
                                MessageBoxCustom.Show("客户手机已经存在！");
                                return;
                            }
                        }
                    }
                }
                // Starts from the stored model, so fields this form does not set keep their stored
                // values.
                Model_ErpCustomer mod = bll.GetModel(ID);


                mod.Cus_CustomizeNumber = this.txtCus_CustomizeNumber.Text.Trim();

                mod.Cus_Grade = this.cmbCus_Grade.Text;
                mod.Cus_Name = this.txtCus_Name.Text;
                // Anything other than 男 saves as true, matching the load's mapping where a nonzero
                // value shows 女.
                if (this.cmbCus_Sex.Text == "男")
                {
                    mod.Cus_Sex = false;
                }
                else
                {
                    mod.Cus_Sex = true;
                }
                //生日
                if (this.txtCus_Birthday.Checked)
                {
                    mod.Cus_Birthday = Convert.ToDateTime(this.txtCus_Birthday.Text);
                }
                else
                {
                    // Convert.ToDateTime on a null string returns DateTime.MinValue, which is how
                    // an unchecked date is stored.
                    mod.Cus_Birthday = Convert.ToDateTime((string)null);
                }
                //生日农历
                if (this.radCus_BirthdayLunar0.Checked)
                {
                    mod.Cus_BirthdayLunar = "0";
                }
                if (this.radCus_BirthdayLunar1.Checked)
                {
                    mod.Cus_BirthdayLunar = "1";
                }

                mod.Cus_QQ = this.txtCus_QQ.Text;
                mod.Cus_MicroSignal = this.txtCus_MicroSignal.Text;
                mod.Cus_Telephone = this.txtCus_Telephone.Text;
                mod.Cus_FixedPhone = this.txtCus_FixedPhone.Text;
                mod.Cus_Region = this.cmbtxtCus_Region.Text;
                mod.Cus_Address = this.txtCus_Address.Text;
                mod.Cus_WorkUnit = this.txtCus_WorkUnit.Text;
                //结婚纪念日
                if (this.txtCus_DayForMarriage.Checked)
                {
                    mod.Cus_DayForMarriage = Convert.ToDateTime(this.txtCus_DayForMarriage.Text);
                }
                else
                {
                    mod.Cus_DayForMarriage = Convert.ToDateTime((string)null);
                }
                //结婚纪念日农历
                if (this.radCus_DayForMarriageLunar0.Checked)
                {
                    mod.Cus_DayForMarriageLunar = "0";
                }
                if (this.radCus_DayForMarriageLunar1.Checked)
                {
                    mod.Cus_DayForMarriageLunar = "1";
                }

                mod.Cus_CustomerSource = this.cmbCus_CustomerSource.Text;
                // Saving from this form always blanks the status and loss reason.
                mod.Cus_Status = "";
                mod.Cus_LossReason = "";
                mod.Cus_Remark = this.txtCus_Remark.Text;



                mod.Cus_UpdateDateTime = System.DateTime.Now;
                // Records the logged-in employee as the last editor, taken from the shared login
                // state.
                mod.Cus_UpdateName = SuccessfulLogin.LoginUserModel.User_EmployeeID;


                // Saves the model by its ID; only a true result sets the flag and shows the
                // success message.
                if (bll.Update(mod, "ID", "=", "ID"))
                {
                    saved = true;

                    MessageBoxCustom.Show("保存成功");
                }

            }
            catch (Exception m)
            {
                MessageBoxCustom.Show(m.Message,"提示消息!");
            }
        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgv2_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs only when a row is selected, and reads the ID of the current row.
                if (dgv2.SelectedRows.Count > 0)
                {
                    DataTable dt = new DataTable();
                    BLL_ErpCustomer bll = new BLL_ErpCustomer();
                    dt = bll.View_tb_ErpCustomer(" and ID=" + dgv2.CurrentRow.Cells["ID"].Value + "").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // ID changes only when the clicked customer exists, so a later save and
                        // close apply to that customer.
                        ID = Convert.ToInt32(dgv2.CurrentRow.Cells["ID"].Value);

                        this.txtCus_CustomizeNumber.Text = dt.Rows[0]["Cus_CustomizeNumber"].ToString();
                        this.txtCus_Name.Text = dt.Rows[0]["Cus_Name"].ToString();
                        // Uses the same field mapping as the load handler. The related-customer
                        // grid and order list are not reloaded, so they still reflect the customer
                        // opened first.
                        this.cmbCus_Sex.Text = Convert.ToInt32(dt.Rows[0]["Cus_Sex"]) == 0 ? "男" : "女";
                        //生日
                        string birthdayDate = dt.Rows[0]["Cus_Birthday"].ToString();
                        if (!String.IsNullOrEmpty(birthdayDate))
                        {
                            txtCus_Birthday.Text = dt.Rows[0]["Cus_Birthday"].ToString();
                        }
                        else
                        {
                            txtCus_Birthday.Checked = false;
                        }
                        //生日农历
                        string birthdayLunar = dt.Rows[0]["Cus_BirthdayLunar"].ToString();
                        if (birthdayLunar == "0")
                            this.radCus_BirthdayLunar0.Checked = true;
                        if (birthdayLunar == "1")
                            this.radCus_BirthdayLunar1.Checked = true;


                        this.txtCus_QQ.Text = dt.Rows[0]["Cus_QQ"].ToString();
                        this.txtCus_MicroSignal.Text = dt.Rows[0]["Cus_MicroSignal"].ToString();
                        this.txtCus_Telephone.Text = dt.Rows[0]["Cus_Telephone"].ToString();
                        this.txtCus_FixedPhone.Text = dt.Rows[0]["Cus_FixedPhone"].ToString();
                        this.cmbtxtCus_Region.Text = dt.Rows[0]["Cus_Region"].ToString();
                        this.txtCus_Address.Text = dt.Rows[0]["Cus_Address"].ToString();
                        this.txtCus_WorkUnit.Text = dt.Rows[0]["Cus_WorkUnit"].ToString();

                        //结婚纪念日
                        if (!String.IsNullOrEmpty(dt.Rows[0]["Cus_DayForMarriage"].ToString()))
                        {
                            txtCus_DayForMarriage.Text = dt.Rows[0]["Cus_DayForMarriage"].ToString();
                        }
                        else
                        {
                            txtCus_DayForMarriage.Checked = false;

                        }
                        //结婚纪念日农历
                        string dayForMarriageLunar = dt.Rows[0]["Cus_DayForMarriageLunar"].ToString();
                        if (dayForMarriageLunar == "0")
                            this.radCus_DayForMarriageLunar0.Checked = true;
                        if (dayForMarriageLunar == "1")
                            this.radCus_DayForMarriageLunar1.Checked = true;


                        this.cmbCus_CustomerSource.Text = dt.Rows[0]["Cus_CustomerSource"].ToString();
                        this.txtCus_Remark.Text = dt.Rows[0]["Cus_Remark"].ToString();
                        this.cmbCus_Grade.Text = dt.Rows[0]["Cus_Grade"].ToString();
                    }


                }
            }
            catch (Exception m)
            {
                MessageBoxCustom.Show(m.Message,"提示消息!");
            }
        }
        protected override void btnSetGrade_Click(object sender, EventArgs e)
        {
            try
            {
                //打开系统配置
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet frm = new OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();

                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();

                // Looks up the grade category by its class code. If it exists, the settings form
                // opens on that category; otherwise TypeName stays unset.
                DataTable dt = bll.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }


                frm.Version = "Version";
                // Reloads the grade list only when the settings form returns OK, which resets the
                // combo to its blank first item.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.GetCus_Grade();
                }
            }
            catch (Exception m)
            {
                MessageBoxCustom.Show(m.Message,"提示消息!");
            }
        }
        protected override void btnCustomerSource_Click(object sender, EventArgs e)
        {
            try
            {
                //打开系统配置
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet frm = new OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();

                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();

                // The same pattern as the grade button, for the customer-source category code.
                DataTable dt = bll.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }


                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Rebinding selects the blank item, so a source chosen earlier must be picked
                    // again.
                    this.GetCustomerSource();
                }
            }
            catch (Exception m)
            {
                MessageBoxCustom.Show(m.Message,"提示消息!");
            }
        }
        /// <summary>
        /// 打开地区选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnRegion_Click(object sender, EventArgs e)
        {
            try
            {
                //打开系统配置
                OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet frm = new OBLERIX.Software.MainBusiness.InitialSet.FrmSystemSet();

                BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();

                // The same pattern for the region category code; an OK result rebinds the region
                // combo.
                DataTable dt = bll.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    frm.TypeName = dt.Rows[0]["Sc_ClassCode"].ToString();
                }


                frm.Version = "Version";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.GetRegion();
                }
            }
            catch (Exception m)
            {
                MessageBoxCustom.Show(m.Message,"提示消息!");
            }
        }
        /// <summary>
        /// 获取客户等级
        /// </summary>
        public void GetCus_Grade()
        {
            // Each Get method finds a parent category by class code, then loads that category's
            // children. It binds them with the code as value and the name as display text, then
            // inserts an empty choice at the top.
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();

            DataTable dtParent = new DataTable();
            DataRow dr = dt.NewRow();
            dtParent = bll.GetList("Sc_ClassCode='BFADBIBEFCFCIDCDG'", "ID desc").Tables[0];
            // Throws when no parent category matches the code. During load, that exception is
            // caught there and shown as a message.
            dt = bll.GetList("Sc_ClassParentID=" + dtParent.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbCus_Grade.DataSource = dt;
            this.cmbCus_Grade.ValueMember = "Sc_ClassCode";
            this.cmbCus_Grade.DisplayMember = "Sc_ClassName";

            // Adds the row after binding, so the bound combo picks it up. Code "-1" with an empty
            // name stands for no choice.
            dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            dt.Rows.InsertAt(dr, 0);
            // Selects the blank first item, so the combo starts empty until a record's text is
            // assigned.
            this.cmbCus_Grade.SelectedIndex = 0;

        }

        /// <summary>
        /// 获取地区
        /// </summary>
        public void GetRegion()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();

            DataTable dtParent = new DataTable();
            dtParent = bll.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0];
            // The children of the region parent, with newest IDs first, fill the region combo.
            dt = bll.GetList("Sc_ClassParentID=" + dtParent.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbtxtCus_Region.DataSource = dt;
            this.cmbtxtCus_Region.ValueMember = "Sc_ClassCode";
            this.cmbtxtCus_Region.DisplayMember = "Sc_ClassName";

            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            // The blank region choice, with code "-1", goes at index 0 ahead of the loaded
            // regions.
            dt.Rows.InsertAt(dr, 0);
            this.cmbtxtCus_Region.SelectedIndex = 0;
        }

        /// <summary>
        /// 获取客户来源
        /// </summary>
        public void GetCustomerSource()
        {
            DataTable dt = new DataTable();
            BLL_ErpSystemCategory bll = new BLL_ErpSystemCategory();

            DataTable dtParent = new DataTable();
            dtParent = bll.GetList("Sc_ClassCode='AAAAAAF'", "ID desc").Tables[0];
            // The children of the customer-source parent fill the source combo, using the same
            // binding rules as the other lists.
            dt = bll.GetList("Sc_ClassParentID=" + dtParent.Rows[0]["ID"], "ID desc").Tables[0];
            this.cmbCus_CustomerSource.DataSource = dt;
            this.cmbCus_CustomerSource.ValueMember = "Sc_ClassCode";
            this.cmbCus_CustomerSource.DisplayMember = "Sc_ClassName";

            DataRow dr = dt.NewRow();
            dr["Sc_ClassCode"] = "-1";
            dr["Sc_ClassName"] = "";
            // A blank entry first, so a customer with no source shows an empty combo.
            dt.Rows.InsertAt(dr, 0);
            this.cmbCus_CustomerSource.SelectedIndex = 0;
        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Closing fires FormClosed, which sets the OK result if a save succeeded.
            this.Close();
        }

        protected override void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key handled drops it, so only characters Char.IsNumber accepts and
            // control keys such as Backspace reach the box. Char.IsNumber also accepts non-ASCII
            // numeric characters.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                //只允许输入数据或者控制字符
                e.Handled = true;
            }
        }



        protected override void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {            
            // Uses the same digit-only filter as the phone box, for the QQ number.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                //只允许输入数据或者控制字符
                e.Handled = true;
            }
        }
    }
}
